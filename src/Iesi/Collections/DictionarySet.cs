using System;
using System.Collections;

namespace Iesi.Collections
{
	/// <summary>
	/// Base of the sets that keep their members as the keys of an IDictionary. A derived class
	/// chooses the dictionary by setting InternalDictionary in its constructor.
	/// </summary>
	[Serializable]
	public abstract class DictionarySet : ISet
	{
		private static readonly object PlaceHolder = new object();

		protected IDictionary InternalDictionary;

		#region ISet Members

		/// <summary>
		/// The operations leave this set and a unchanged and return a new set of this set's type.
		/// </summary>
		public virtual ISet Union( ISet a ) {
			ISet result = (ISet) this.Clone();
			if ( a != null ) result.AddAll( a );
			return result;
		}

		public virtual ISet Intersect( ISet a ) {
			ISet result = (ISet) this.Clone();
			result.RetainAll( a == null ? new ArrayList() : (ICollection) a );
			return result;
		}

		public virtual ISet Minus( ISet a ) {
			ISet result = (ISet) this.Clone();
			if ( a != null ) result.RemoveAll( a );
			return result;
		}

		public virtual ISet ExclusiveOr( ISet a ) {
			ISet result = (ISet) this.Clone();
			if ( a != null ) {
				foreach ( object o in a ) {
					if ( ! result.Remove( o ) ) result.Add( o );
				}
			}
			return result;
		}

		public virtual bool Contains( object o ) {
			return InternalDictionary.Contains( o );
		}

		public virtual bool ContainsAll( ICollection c ) {
			foreach ( object o in c ) {
				if ( ! this.Contains( o ) ) return false;
			}
			return true;
		}

		public virtual bool IsEmpty {
			get { return InternalDictionary.Count == 0; }
		}

		/// <summary>
		/// Returns false when the member is already in the set.
		/// </summary>
		public virtual bool Add( object o ) {
			if ( InternalDictionary.Contains( o ) ) return false;
			InternalDictionary.Add( o, PlaceHolder );
			return true;
		}

		/// <summary>
		/// Returns true when the set changed.
		/// </summary>
		public virtual bool AddAll( ICollection c ) {
			bool changed = false;
			foreach ( object o in c ) {
				changed |= this.Add( o );
			}
			return changed;
		}

		public virtual bool Remove( object o ) {
			if ( ! InternalDictionary.Contains( o ) ) return false;
			InternalDictionary.Remove( o );
			return true;
		}

		public virtual bool RemoveAll( ICollection c ) {
			bool changed = false;
			foreach ( object o in c ) {
				changed |= this.Remove( o );
			}
			return changed;
		}

		/// <summary>
		/// Keeps only the members that c holds too.
		/// </summary>
		public virtual bool RetainAll( ICollection c ) {
			ArrayList kept = new ArrayList( c );
			ArrayList drop = new ArrayList();
			foreach ( object o in InternalDictionary.Keys ) {
				if ( ! kept.Contains( o ) ) drop.Add( o );
			}
			return RemoveAll( drop );
		}

		public virtual void Clear() {
			InternalDictionary.Clear();
		}

		#endregion

		#region ICollection Members

		public virtual void CopyTo( Array array, int index ) {
			InternalDictionary.Keys.CopyTo( array, index );
		}

		public virtual int Count {
			get { return InternalDictionary.Count; }
		}

		public virtual bool IsSynchronized {
			get { return false; }
		}

		public virtual object SyncRoot {
			get { return InternalDictionary.SyncRoot; }
		}

		public virtual IEnumerator GetEnumerator() {
			return InternalDictionary.Keys.GetEnumerator();
		}

		#endregion

		#region ICloneable Members

		/// <summary>
		/// A copy of the same type with the same members; a sorted set keeps its comparer.
		/// </summary>
		public virtual object Clone() {
			DictionarySet copy = (DictionarySet) this.MemberwiseClone();
			ICloneable dictionary = InternalDictionary as ICloneable;
			if ( dictionary != null ) {
				copy.InternalDictionary = (IDictionary) dictionary.Clone();
			}
			else {
				copy.InternalDictionary = (IDictionary) Activator.CreateInstance( InternalDictionary.GetType() );
				copy.AddAll( this );
			}
			return copy;
		}

		#endregion
	}
}
