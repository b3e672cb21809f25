using System;
using System.Collections;
using Iesi.Collections;

namespace QUADETOR.Library.Collections {
	/// <summary>
	/// Summary description for UniversalSet.
	/// </summary>
	public class UniversalSet : ISet {
		/// <summary>
		/// Shared instance; Equals treats only this object as the universal set.
		/// </summary>
		public static UniversalSet u = new UniversalSet();

		#region ISet Implementations
		//--------[ ISet Implementation ]------
		public bool Add(object o) {
			// Every object is already a member, so adding never changes the set.
			return false;	// nothing added
		}
		public bool AddAll(ICollection c) {
			return false;
		}
		public void Clear() {
			throw new Exception("You cannot clear the universal set");
		}
		public bool Contains(object o) {
            return true;
		}
		public bool ContainsAll(ICollection c) {
			return true; // we contain it
		}
		public ISet ExclusiveOr(ISet a) {
			// Everything that a lacks: the complement of a.
			return new MinusSet(u, a);
		}
		public ISet Intersect(ISet a) {
			// Every member of a is also a member here, so the intersection is a itself, shared
			// rather than copied.
			return a;
		}
		public bool IsEmpty {
			get { return false;}
		}
		public ISet Minus(ISet a) {
			// Everything that a lacks: the complement of a.
			return new MinusSet(u, a);
		}
		public bool Remove(object o) {
			throw new Exception("Removing from the universal set not allowed");
		}
		public bool RemoveAll(ICollection c) {
			throw new Exception("Removing from the universal set not allowed");
		}
		public bool RetainAll(ICollection c) {
			// Nothing is removed, so the call reports no change.
			return false; // we didn't remove anything
		}
		public ISet Union(ISet a) {
			return u;
		}
		#endregion
		#region ICollection / IEnumerable Implementations
		//------[ ICollection/IEnumerable Implementation ]------
		public void CopyTo(Array array, int index) {
			throw new Exception("cannot copy universal set to array");
		}
		// Unfortunately, we can't have a set of infinite size
		// that would be handy, but we differentiate between counts
		// of 0, which is represented by EmptySet, and greater values
		// of sets, so we have say we are infinite by saying we are less
		// than 0, which by convention is -1
		public int Count {
			get {
				return -1; // infinitely large
			}
		}
		bool System.Collections.ICollection.IsSynchronized {
			get {
				throw new Exception("The method or operation is not implemented.");
			}
		}

		object System.Collections.ICollection.SyncRoot {
			get {
				throw new Exception("The method or operation is not implemented.");
			}
		}
		public IEnumerator GetEnumerator() {
			throw new Exception("enumeration of universal set not allowed");
		}
		#endregion
		#region ICloneable Implementation
		//---[ ICloneable Implementation]--
		public Object Clone() {
			return this;
		}
		#endregion
		#region Overrides and Equals
		//---[Overridden Methods]--------
		public override bool Equals(object obj) {
			// Reference comparison with the shared instance; any other UniversalSet object
			// compares unequal.
			return (obj == u);
		}
		public bool Equals(ISet p) {
			return (p == u);
		}
		public override int GetHashCode() {
			// Constant hash, consistent with every equal object being the one shared instance.
			return int.MaxValue;
		}
		#endregion
	}
}
