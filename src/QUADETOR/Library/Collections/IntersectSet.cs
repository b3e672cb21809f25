/*
 * Represents the intersection of two operand sets without copying them. Membership asks both
 * operands. Counting and enumeration walk one finite operand and probe the other with Contains,
 * and a count of -1 marks an infinite set.
 */
using System;
using System.Collections;
using Iesi.Collections;


namespace QUADETOR.Library.Collections {
	/// <summary>
	/// Summary description for IntersectSet.
	/// </summary>
	public class IntersectSet : BinarySetOperatorSet {
		#region Constructor
		//------[Constructors]-------------
		public IntersectSet(ISet set1, ISet set2) 
			: base (set1, set2) {
		}
		#endregion
		//------[Additional Overridable Methods]-----------------
		protected override string GetOperatorName() { return "&"; }
		//------[Overriden Methods]---------------
		public override bool Contains(object o) {
			// A null operand is treated as empty, so nothing belongs to the intersection.
			if (_set1 == null || !_set1.Contains(o)) return false;
			if (_set2 == null || !_set2.Contains(o)) return false;
			return true;
		}
		protected override int GetCount() {
			int n1 = (_set1 != null) ? _set1.Count : 0;
			int n2 = (_set2 != null) ? _set2.Count : 0;
			// An empty operand empties the result even when the other operand is infinite.
			if (n1 == 0 || n2 == 0) return 0;
			if (n1 == -1 && n2 == -1) return -1;
			// The test below walks _set1 when it is finite and no larger than _set2, or when _set2
			// is infinite; e.g. n1 = -1, n2 = 5 walks _set2, while n1 = 3, n2 = -1 walks _set1.
			int count = 0;
			// iterate on the smallest set
			if (n1 >= 0 && n1 <= n2 || n2 < 0) {
				foreach (object o in _set1) {
					if (_set2.Contains(o)) {
						count++;
					}
				}
			}
			else {
				foreach (object o in _set2) {
					if (_set1.Contains(o)) {
						count++;
					}
				}
			}
			return count;
		}
		public override IEnumerator GetEnumerator() {
			int n1 = (_set1 != null) ? _set1.Count : 0;
			int n2 = (_set2 != null) ? _set2.Count : 0;
			if (n1 == -1 && n2 == -1) throw new Exception("Cannot enumerate infinite sets");
			if (n1 >= 0 && n1 <= n2 || n2 < 0) {
				foreach (object o in _set1) {
					if (_set2.Contains(o))
						yield return o;
				}
			}
			else {
				foreach (object o in _set2) {
					if (_set1.Contains(o))
						yield return o;
				}
			}
		}
		public override object Clone() {
			return new IntersectSet(_set1, _set2);
		}
	}
}
