/*
 * Represents the symmetric difference of two cloned operand sets without building it. Membership
 * is tested on demand against both operands, and counting or enumeration walks each operand and
 * keeps the elements the other lacks. An operand whose count is -1 is treated as infinite, which
 * makes the count -1 and makes enumeration throw. The base class caches Count after the first
 * GetCount call.
 */
using System;
using System.Collections;
using Iesi.Collections;

namespace QUADETOR.Library.Collections{
	/// <summary>
	/// A set of all the objects contained in either one set or the other, but not in both.
	/// </summary>
	public class ExclusiveOrSet : BinarySetOperatorSet {

		#region Constructors

		public ExclusiveOrSet( ISet set1, ISet set2 ) : base( set1, set2 ) {
		}
		
		#endregion

		#region BinarySetOperatorSet Members

		protected override string GetOperatorName() {
			return "^";
		}

		public override bool Contains(object o) {
			bool contains1 = _set1 != null && _set1.Contains( o );
			bool contains2 = _set2 != null && _set2.Contains( o );

			// An element only in set1 gives true ^ false = true; an element in both gives false.
			return contains1 ^ contains2;
		}
		
		protected override int GetCount() {
			int count1 = (_set1 != null ? _set1.Count : 0 );
			int count2 = (_set2 != null ? _set2.Count : 0 );

			if ( count1 == 0 && count2 == 0 ) {			
				return 0;
			}
			
			// -1 is returned when either operand reports -1. Otherwise both operands are
			// enumerated.
			if ( count1 == -1 || count2 == -1 ) {
				return -1;
			}
						
			int count=0;
			// Each element of set1 missing from set2 counts once, then each element of set2
			// missing from set1; for {1,2} and {2,3} that is 1 then 3, so the count is 2.
			foreach ( object o in _set1 ) {
				if ( ! _set2.Contains( o ) ) {
					count ++;
				}
			}			
			
			foreach ( object o in _set2 ) {
				if ( ! _set1.Contains( o ) ) {
					count ++;
				}
			}			
			
			return count;
		}
		
		public override IEnumerator GetEnumerator() {
			int count1 = (_set1 != null ? _set1.Count : 0 );
			int count2 = (_set2 != null ? _set2.Count : 0 );
			
			// Because this is an iterator, the check runs on the first MoveNext rather than when
			// GetEnumerator is called.
			if ( count1 == -1 || count2 == -1 ) {
				throw new Exception ( "Cannot enumerate infinite sets" );
			}

			foreach ( object o in _set1 ) {
				if ( ! _set2.Contains( o ) ) {
					yield return o;
				}
			}			
			
			foreach ( object o in _set2 ) {
				if ( ! _set1.Contains( o ) ) {
					yield return o;
				}
			}			
		}

		#endregion
		#region SetBase Members

		/// <summary>
		/// The base constructor clones both operands again for the new set.
		/// </summary>
		public override object Clone() {
			return new ExclusiveOrSet( _set1, _set2 );
		}
		#endregion
	}
}
