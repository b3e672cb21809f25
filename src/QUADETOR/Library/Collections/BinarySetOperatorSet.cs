using System;
using Iesi.Collections;

namespace QUADETOR.Library.Collections{
	/// <summary>
	/// Base class for possibly infinite sets that are the result of a binary set operation.
	/// </summary>
	public abstract class BinarySetOperatorSet : SetBase {
		public BinarySetOperatorSet ( ISet set1, ISet set2 ){
			// Operands are cloned so the result does not follow later changes to the originals.
			_set1 = (ISet) set1.Clone();
			_set2 = (ISet) set2.Clone();
		}

		protected abstract string GetOperatorName();

		protected ISet _set1;
		protected ISet _set2;
		
		public override string ToString(){
			string retVal = "";

			int count = GetCount();
			
			//Show the empty set as an empty braced group.
			if ( count == 0 ) {
				return "{}";
			}

			//If we have an infinite set, make 'em pretty.
			if ( count == -1 ) {
			
				// For a count of -1 the text is the first operand, then the operator name, then
				// the second, as in set1 ^ set2.
				if ( _set1 != null ) {
					retVal += _set1.ToString() + this.GetOperatorName();				
				}
				if ( _set2 != null ) {
					retVal += _set2.ToString();
				}
			}
			else {
				retVal = Sets.ToString( this );
			}
			
			return retVal;
		}
				
		#region SetBase Members

		public override bool Add(object o) {
			throw new NotImplementedException();
		}

		public override bool Remove(object o) {
			throw new NotImplementedException();
		}

		public override void Clear() {
			throw new NotImplementedException();
		}
		
		/// <summary>
		/// -2 means not yet computed. -1, from GetCount, means infinite or not counted. The cached
		/// value holds because Add, Remove and Clear throw and the operands are cloned copies.
		/// </summary>
		protected int _count=-2;
		public override int Count {
			get { 
				if ( _count == -2 ) {
					//Capture the known count.
					_count = GetCount();
				}
				return _count; 
			}
		}

		protected override int GetCount() {
			//Counting is expensive...
			//so I prefer not to do it unless 
			//asked politely.
			return -1;
		}

		#endregion
	}
}
