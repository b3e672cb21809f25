/*
 * Stores a set of the integers 0 to 15 as the bits of one short, with bit i marking member i. Set
 * operations against another SetOfInts16 combine the bits directly into a new value; against any
 * other ISet they wrap this set in a lazy UnionSet, IntersectSet, MinusSet or ExclusiveOrSet. As
 * this is a struct, Add, Remove and Clear change only the copy they are called on.
 */
using System;
using System.Collections;
using Iesi.Collections;


namespace QUADETOR.Library.Collections {
	public struct SetOfInts16 : ISet {
		private short _bits;

		#region Constructors
		//-----[Constructors]------------------------
		public SetOfInts16(short val) {
			_bits = val;
		}
		public SetOfInts16(SetOfInts16 that) {
			_bits = that._bits;
		}
		#endregion
		#region OperatorsProps Implementations
		//-----[Operators/Props Implementations]------
		public ISet Union(ISet a) {
			// Passing this as ISet boxes a copy of the struct, so later changes to this variable
			// do not reach the returned set.
			if (a is SetOfInts16)
				return Union((SetOfInts16)a);
			else
				return new UnionSet(this, a);
		}
		public SetOfInts16 Union(SetOfInts16 a) {
			// Bits 0b101 ({0,2}) or 0b110 ({1,2}) give 0b111 ({0,1,2}); the cast is needed because
			// | on shorts yields int.
			return new SetOfInts16((short)(_bits | a._bits));
		}
		public ISet Intersect(ISet a) {
			if (a is SetOfInts16)
				return Intersect((SetOfInts16)a);
			else
				return new IntersectSet(this, a);
		}
		public SetOfInts16 Intersect(SetOfInts16 a) {
			return new SetOfInts16((short)(_bits & a._bits));
		}
		public ISet Minus(ISet a) {
			if (a is SetOfInts16)
				return Minus((SetOfInts16)a);
			else
				return new MinusSet(this, a);
		}
		public SetOfInts16 Minus(SetOfInts16 a) {
			// Clears every bit that a holds: 0b101 & ~0b110 is 0b001, i.e. {0}.
			return new SetOfInts16((short)(_bits & ~a._bits));
		}
		public ISet ExclusiveOr(ISet a) {
			if (a is SetOfInts16)
				return ExclusiveOr((SetOfInts16)a);
			else
				return new ExclusiveOrSet(this, a);
		}
		public SetOfInts16 ExclusiveOr(SetOfInts16 a) {
			return new SetOfInts16((short)(_bits ^ a._bits));
		}

		public bool Contains(int i) {
            // sizeof(Int16) * 8 is 16, so valid members are 0 to 15; other values report false
            // instead of throwing.
            if (i < 0 || i > (sizeof(Int16) * 8) - 1) return false;
			return (_bits & 1 << i) != 0;
		}
		public bool Contains(object o) {
			if (o == null) return false;
			try {
				// Unboxing succeeds only for a boxed int; a boxed short or long throws
				// InvalidCastException, which is caught and reported as not found.
				int i = (int)o;
				return Contains(i);
			}
			catch (Exception) {
				return false;
			}
		}

        public bool Set(int i, bool val)
        {
            // Unlike Contains, an index outside 0 to 15 throws here.
            if (i < 0 || i > (sizeof(Int16) * 8) - 1) throw new Exception("range error");
            bool oldval = Contains(i);
            if (val) _bits |= (short)(1 << i);
            else _bits &= (short)~(1 << i);
            // True only when membership changed; e.g. adding 3 when 3 is already present returns
            // false.
            return oldval != val;
        }
        public void SetRange(int first, int last, bool val)
        {
            // If an index is out of range, Set throws partway through and the indices before it
            // stay changed.
            for (int i = first; i <= last; i++) {
                Set(i, val);
            }
        }

		public bool Add(int i) {
			return Set(i, true);
		}
		public bool Add(object o) {
			if (o == null) return false;
			try {
				// The catch also swallows the range error from Set, so adding a boxed 20 returns
				// false rather than throwing.
				int i = (int)o;
				return Add(i);
			}
			catch (Exception) {
				return false;
			}
		}
		public bool Remove(int i) {
            // The range is checked first, so an out-of-range removal returns false instead of
            // reaching the throw in Set.
            if (i < 0 || i >= (sizeof(Int16) * 8)) return false;
			return Set(i, false);
		}
		public bool Remove(object o) {
			if (o == null) return false;
			try {
				int i = (int)o;
				return Remove(i);
			}
			catch (Exception) {
				return false;
			}
		}
		public void Clear() {
			_bits = 0;
		}
		private int GetCount() {
			int count = 0;
            for (int i = 0; i < (sizeof(Int16) * 8); i++)
            {
				if (Contains(i)) count++;
			}
			return count;
		}
		public IEnumerator GetEnumerator() {
            // Members come out in ascending order.
            for(int i=0; i < (sizeof(Int16) * 8); i++)
            {
				if (Contains(i))
					yield return i;
			}
		}
		
		public object Clone() {
			return new SetOfInts16(this);
		}
		public Type GetElementType() {
			return typeof(int);
		}
		#endregion
		#region ISet Implementations
		//------[ISet, ICollection, IEnumerable, ICloneable implementations]--------
		public bool ContainsAll(ICollection c) {
			return Sets.ContainsAll(this, c);
		}
		public bool IsEmpty {
			get {
				return (_bits == 0);
			}
		}
		public bool AddAll(ICollection c) {
			bool changed = false;
			foreach (object o in c) {
				// Values already present or not an int are skipped; the rest are still added.
				changed |= Add(o);
			}
			return changed;
		}
		public bool RemoveAll(ICollection c) {
			bool changed = false;
			foreach (object o in c) {
				// Values not present are skipped; the rest are still removed.
				changed |= Remove(o);
			}
			return changed;
		}
		public bool RetainAll(ICollection c) {
			throw new Exception("The method or operation is not implemented.");
		}
		public void CopyTo(Array array, int index) {
			Sets.CopyTo(this, array, index);
		}
		public int Count {
			get {
				return this.GetCount();
			}
		}
		public bool IsSynchronized {
			get {
				throw new Exception("The method or operation is not implemented.");
			}
		}
		public object SyncRoot {
			get {
				throw new Exception("The method or operation is not implemented.");
			}
		}
		#endregion
		#region Overrides and Equals
		/// <summary>
		/// Override Equals since this is a value type
		/// </summary>
		/// <param name="o"></param>
		/// <returns></returns>
		public override bool Equals(object o) {
			if (o == null) return false;
			if (!(o is SetOfInts16)) return false;
			return Equals((SetOfInts16)o);
		}

		public bool Equals(SetOfInts16 that) {
			return (this._bits == that._bits);
		}

		/// <summary>
		/// When you overide Equals you must also override GetHashCode. Since this is a 
		/// wrapper over an Int16, we just return its hashcode
		/// </summary>
		/// <returns></returns>
		public override int GetHashCode() {
			return _bits.GetHashCode();
		}

		public override string ToString() {
			// Gives text such as {0,2} from the ascending enumeration.
			return Sets.ToString(this);
		}
		#endregion
	}
}
