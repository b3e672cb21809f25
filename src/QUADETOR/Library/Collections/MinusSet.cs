/*
 * Represents the elements of the first operand that the second lacks. Counting and enumeration
 * walk only the first operand and only call Contains on the second, so the first must be finite.
 */
using System;
using System.Collections;
using Iesi.Collections;


namespace QUADETOR.Library.Collections {
	/// <summary>
	/// Summary description for MinusSet.
	/// </summary>
	public class MinusSet : BinarySetOperatorSet {
		#region Constructor
		//-------[Constructor]-----------
		public MinusSet(ISet set1, ISet set2) 
			: base (set1, set2) {
		}
		#endregion
		//------[Additional Overridable Methods]-----------------
		protected override string GetOperatorName() { return "-"; }
		//------[Overriden Methods]---------------
		public override bool Contains(object o) {
			bool contains1 = _set1 != null && _set1.Contains(o);
			bool contains2 = _set2 != null && _set2.Contains(o);
			return contains1 && !contains2;
		}
		protected override int GetCount() {
			int n1 = (_set1 != null) ? _set1.Count : 0;
			if (n1 == 0) return 0;
			// An infinite first operand makes the difference count as infinite (-1).
			if (n1 == -1) return -1;
			// Starts from the first operand's size and subtracts each shared element: {1,2,3}
			// minus {2,9} gives 3 - 1 = 2.
			int count = _set1.Count;
			foreach (object o in _set1) {
				if (_set2.Contains(o)) count--;
			}
			return count;
		}
        public override IEnumerator GetEnumerator() {
			int n1 = (_set1 != null) ? _set1.Count : 0;
			if (n1 == -1) throw new Exception("Cannot enumerate infinite sets");
			foreach (object o in _set1) {
				if (!_set2.Contains(o))
					yield return o;
			}
		}
		public override object Clone() {
			return new MinusSet(_set1, _set2);
		}
	}
}
