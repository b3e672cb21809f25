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
		/// Tries every element and returns true when at least one was added.
		/// </summary>
		public virtual bool AddAll(ICollection c) {
			bool changed = false;
			foreach ( object o in c ) {
				changed |= this.Add( o );
			}
			return changed;
		}
		
		/// <summary>
		/// Tries every element and returns true when at least one was removed.
		/// </summary>
		public virtual bool RemoveAll(ICollection c) {
			bool changed = false;
			foreach ( object o in c ) {
				changed |= this.Remove( o );
			}
			return changed;
		}
	
		public virtual bool RetainAll(ICollection c) {
			// Removes the elements that c lacks, so the result is the overlap of the old contents
			// and c.
			ArrayList kept = new ArrayList( c );
			ArrayList drop = new ArrayList();
			foreach ( object o in this ) {
				if ( ! kept.Contains( o ) ) drop.Add( o );
			}
			return RemoveAll( drop );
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
			// Equal sets hold the same elements, so their combined hashes agree; an infinite set
			// gives -1, an empty one 0 like EmptySet.
			int hash = Count;
			if ( hash != -1 ) {
				foreach ( object o in this ) hash ^= o.GetHashCode();
			}
			return hash;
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
