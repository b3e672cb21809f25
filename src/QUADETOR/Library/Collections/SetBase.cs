using System;
using System.Collections;
using Iesi.Collections;

namespace QUADETOR.Library.Collections{
	/// <summary>
	/// Abstract base implementation of Set. If you would prefer to implement ISet
	/// from scratch, you can start here and then override the core methods.
	/// </summary>
	/// <remarks>
	/// Subclasses must implement these methods:
	/// Add
	/// Contains
	/// GetCount
	/// GetEnumerator
	/// Remove
	/// Clear
	/// </remarks>
	public abstract class SetBase : ISet {

		#region IAbstractSetProducer Members

		public virtual ISet Union( ISet a ) {
			return Sets.Union( this, a );
		}

		public virtual ISet Intersect( ISet a ) {
			return Sets.Intersect( this, a );
		}

		public virtual ISet Minus( ISet a ) {
			return Sets.Minus( this, a );
		}

		public virtual ISet ExclusiveOr( ISet a ) {
			return Sets.ExclusiveOr( this, a );
		}
		
		/// <summary>
		/// An empty collection yields true.
		/// </summary>
		public virtual bool ContainsAll(ICollection c) {
			foreach( object o in c ) {
				if ( ! this.Contains( o ) ) {
					return false;
				}
			}

			return true;
		}

		public virtual bool IsEmpty {
			get { return (this.Count == 0); }
		}
		#endregion

		#region IModifyableCollection Members
		
		/// <summary>
		/// Stops at the first element that Add rejects and returns false. Earlier elements stay
		/// added and later ones are not tried.
		/// </summary>
		public virtual bool AddAll(ICollection c) {
			foreach ( object o in c ) {
				if ( ! this.Add( o ) ) {
					return false;
				}
			}
			return true;
		}
		
		/// <summary>
		/// Same early stop as AddAll: the first element that Remove reports absent ends the loop.
		/// </summary>
		public virtual bool RemoveAll(ICollection c) {
			foreach ( object o in c ) {
				if ( ! this.Remove( o ) ) {
					return false;
				}
			}
			return true;
		}
	
		public virtual bool RetainAll(ICollection c) {
			// Clears first, so the result holds the elements of c, not their overlap with the old
			// contents.
			Clear();
			return AddAll(c);
		}
		
		#endregion
		#region ICollection Members

		public virtual void CopyTo(Array array, int index) {
			Sets.CopyTo(this, array, index);
		}

		/// <summary>
		/// Calls GetCount on every read. Subclasses may cache the value by overriding this
		/// property.
		/// </summary>
		public virtual int Count {
			get { return this.GetCount(); }
		}

		public virtual bool IsSynchronized {
			get { throw new NotImplementedException(); }
		}

		public virtual object SyncRoot {
			get { throw new NotImplementedException(); }
		}
		#endregion

		#region ISet <ISet> Members

		public abstract bool Contains(object o);
		public abstract bool Add(object o);
		public abstract bool Remove(object o);
		public abstract void Clear();
		protected abstract int GetCount();

		#endregion
		#region IEnumerable Members

		public abstract IEnumerator GetEnumerator();
		#endregion

		#region Object overrides
		public override string ToString() {
			return Sets.ToString(this);
		}

		public override bool Equals( object o ) {
			ISet that = o as ISet;

			if ( that == null ) {
				return false;
			}
			else if ( Object.ReferenceEquals( that, this ) ) {
				return true;			
			}
			else if ( that.Count != Count ) {
				return false;
			}
			else if ( ! ContainsAll( that ) ) {
				return false;
			}

			return true;
		}

		public override int GetHashCode() {
			return base.GetHashCode ();
		}

		#endregion
		#region ICloneable Members

		public virtual object Clone() {
			throw new NotImplementedException();
		}
		#endregion

		#region ITypedCollection Members

		public virtual Type GetElementType() {
			return typeof(object);
		}

		#endregion

		#region Syntactic Sugar Operators
		/// <summary>
		/// The left operand is an ISet, so its own virtual Union runs. A SetOfInts on the left
		/// takes the bitwise path.
		/// </summary>
		public static ISet operator | ( ISet a, SetBase b ){
			return a.Union ( b );
		}

		public static ISet operator & ( ISet a, SetBase b ){
			return a.Intersect ( b );
		}

		public static ISet operator - ( ISet a, SetBase b ){
			return a.Minus ( b );
		}

		public static ISet operator ^ ( ISet a, SetBase b ){
			return a.ExclusiveOr ( b );
		}
		#endregion

	}
}
