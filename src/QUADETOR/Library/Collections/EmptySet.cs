/*
 * Provides a set that never holds anything, with one shared instance in e. Every query answers as
 * if there were no elements, and each operation returns either this set or a copy of the other
 * operand. Adding throws, and equality holds against any ISet that reports itself empty.
 */
using System;
using System.Collections;
using Iesi.Collections;

namespace QUADETOR.Library.Collections
{
	public class EmptySet : ISet
	{
		public static EmptySet e = new EmptySet(); // Singleton

		#region ISet Members
		public bool Add(object o)
		{
			// Add and AddAll throw instead of returning false, so any attempt to add stops the
			// caller with an exception.
			throw new Exception("Adding to the empty set is not allowed.");
		}

		public bool AddAll(ICollection c)
		{
			throw new Exception("Adding to the empty set is not allowed.");
		}

		public void Clear()
		{
		}

		public bool Contains(object o)
		{
			return false;
		}

		public bool ContainsAll(ICollection c)
		{
			// Only an empty collection is contained in the empty set.
			return c.Count == 0;
		}

		public ISet ExclusiveOr(ISet a)
		{
			// Empty XOR a has exactly the elements of a, so a clone of a is returned; Union below
			// follows the same reasoning.
			return (ISet)a.Clone();
		}

		public ISet Intersect(ISet a)
		{
			return e;
		}

		public bool IsEmpty
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Removing anything from nothing leaves nothing, so this set itself is returned.
		/// </summary>
		public ISet Minus(ISet a)
		{
			return this;
		}

		public bool Remove(object o)
		{
			return false;
		}

		public bool RemoveAll(ICollection c)
		{
			return false;
		}

		public bool RetainAll(ICollection c)
		{
			return false;
		}

		public ISet Union(ISet a)
		{
			return (ISet)a.Clone();
		}
		#endregion

		#region ICollection Members
		public void CopyTo(Array array, int index)
		{
			// With nothing to copy, only a non-zero index is treated as an error, and the array is
			// left untouched.
			if (index != 0)
			{
				throw new Exception("non-zero index given to CopyTo() method");
			}
		}

		public int Count
		{
			get
			{
				return 0;
			}
		}

		bool System.Collections.ICollection.IsSynchronized
		{
			get
			{
				throw new Exception("The method or operation is not implemented.");
			}
		}

		object System.Collections.ICollection.SyncRoot
		{
			get
			{
				throw new Exception("The method or operation is not implemented.");
			}
		}

		#endregion

		#region IEnumerable Members
		public IEnumerator GetEnumerator()
		{
			yield break;
		}
		#endregion

		#region ICloneable Members
		public object Clone()
		{
			return this; 
		}
		#endregion
				
		public override bool Equals(object obj)
		{
			if (obj == null)
			{
				return false; // We're not null
			}
			ISet that = obj as ISet;
			if (that == null)
			{
				return false; // They're not a set
			}
			return that.IsEmpty;
		}

		public bool Equals(ISet p)
		{
	   		if(p == null)
			{
				return false; // We're not null
			}
			return p.IsEmpty;
		}

		public override int GetHashCode()
		{
			return 0; // So that all empty sets have a hash of 0
		}
	}
}
