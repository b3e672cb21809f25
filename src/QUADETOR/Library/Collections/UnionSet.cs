/*
 * Represents the union of two operand sets without copying them; a null operand counts as empty
 * for membership. Counting and enumeration take everything from one operand and only those
 * elements of the other that the first lacks, so a shared element is counted and yielded once. An
 * infinite operand makes the count -1 and makes enumeration throw.
 */
using System;
using System.Collections;
using Iesi.Collections;


namespace QUADETOR.Library.Collections {
	/// <summary>
	/// Summary description for UnionSet.
	/// </summary>
	public class UnionSet : BinarySetOperatorSet {
		#region Constructor
		//------[Constructor]------------------
		public UnionSet(ISet set1, ISet set2) 
			: base (set1, set2) {
		}
		#endregion
		//------[Additional Overridable Methods]-----------------
		protected override string GetOperatorName() { return "|"; }
        //------[Overriden Methods]--------------------
		public override bool Contains(object o) {
			bool contains1 = _set1 != null && _set1.Contains(o);
			bool contains2 = _set2 != null && _set2.Contains(o);
			return contains1 || contains2;
		}
		protected override int GetCount() {
			int n1 = (_set1 != null) ? _set1.Count : 0;
			int n2 = (_set2 != null) ? _set2.Count : 0;
			// Both empty gives 0; an infinite operand, checked next, makes the union infinite.
			if (n1 == 0 && n2 == 0) return 0;
			if (n1 == -1 || n2 == -1) return -1;
			int count = 0;
			// Starts from the larger operand's size and adds each element of the smaller one that
			// the larger lacks: {1,2} and {2,3,4} give 3 + 1 = 4.
			if (n1 <= n2) {
				count = n2; // We know all these are in set, so don't double-count
				foreach (object o in _set1) {
					if (!_set2.Contains(o))
						count++;
				}
			}
			else {
				count = n1;
				foreach (object o in _set2) {
					if (!_set1.Contains(o))
						count++;
				}
			}
			return count;
		}
		public override IEnumerator GetEnumerator() {
			int n1 = (_set1 != null) ? _set1.Count : 0;
			int n2 = (_set2 != null) ? _set2.Count : 0;
			// An infinite operand makes the union infinite, so it cannot be enumerated.
			if (n1 == -1 || n2 == -1) throw new Exception("Cannot enumerate infinite sets");
			// In both branches, _set1's elements come out first.
			if (n1 <= n2) {
				foreach (object o in _set1) {
					if (!_set2.Contains(o))
						yield return o;
				}
				foreach (object o in _set2) {
					yield return o;
				}
			}
			else {
				foreach (object o in _set1) {
					yield return o;
				}
				foreach (object o in _set2) {
					if (!_set1.Contains(o))
						yield return o;
				}
			}
		}
		public override object Clone() {
			return new UnionSet(_set1, _set2);
		}
	}//endclass
}//endnamespace
