/*
 * Inclusive range of T values from first to last. Contains compares with T's CompareTo, while
 * Count and enumeration convert both bounds to Int32 and yield int values. Add, Remove and Clear
 * throw.
 */
using System.Collections;
using System;

namespace QUADETOR.Library.Collections {
	public class SetBetween<T> : SetBase
        where T : IConvertible, IComparable {
        private T m_First;
		private T m_Last;

		public SetBetween(T first, T last) {
			m_First = first;
			m_Last = last;
		}

		public override IEnumerator GetEnumerator() {
			int first = Convert.ToInt32(m_First);
			int last = Convert.ToInt32(m_Last);
			// Bounds 3 and 5 yield 3, 4, 5; a last below first yields nothing.
			for (int i = first; i <= last; i++) {
				yield return i;
			}
		}

		public override bool Contains(object o) {
			return m_First.CompareTo(o) <= 0 && m_Last.CompareTo(o) >= 0;
		}

		public override bool Add(object o) {
			throw new Exception("The method or operation is not implemented.");
		}

		public override bool Remove(object o) {
			throw new Exception("The method or operation is not implemented.");
		}

		public override void Clear() {
			throw new Exception("The method or operation is not implemented.");
		}

		protected override int GetCount() {
            int first = Convert.ToInt32(m_First);
            int last = Convert.ToInt32(m_Last);
            // 3..5 gives 5 - 3 + 1 = 3; 5..3 gives -1, which is clamped to 0 so a reversed range
            // reads as empty.
            int count = last - first + 1;
			if (count < 0) count = 0;
			return count;
		}

		public override object Clone() {
			return new SetBetween<T>(m_First, m_Last);
		}

        public override System.Type GetElementType()
        {
            return typeof(T);
        }

	}//endclass
}//endnamespace
