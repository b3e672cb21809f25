/*
 * Stores ints as a BitArray where bit j stands for the value _start + j, so only values in [Start,
 * End) can be present. The object overloads unbox to int and answer false for null or other types.
 * Set widens the window, shifting bits up through SetStart for values below Start or lengthening
 * the array past End. Set operations with another SetOfInts build a new set bit by bit; other
 * operands fall back to SetBase.
 */
using System;
using System.Collections;
using Iesi.Collections;

namespace QUADETOR.Library.Collections{
	/// <summary>
	/// A set of ints using a bit array. 
	/// </summary>
	/// <remarks>
	/// This will be very fast, especially for small ints.
	/// However, it will gobble memory for lots of high numbers.
	/// </remarks>
	public class SetOfInts : SetBase{
		
		#region Constructors

		public SetOfInts(){
			_start = 0;
			_bitArray = new BitArray(256);
		}

		public SetOfInts( int start, int end ){
			_start = start;
			// When end is less than start, the length is negative and the BitArray constructor
			// throws.
			_bitArray = new BitArray(end - start);
		}

		public SetOfInts( SetOfInts that ){
			_start    = that._start;
			_bitArray = new BitArray( that._bitArray );
		}
		#endregion

		private int _start;
		private BitArray _bitArray;

		public int Start {
			get { return _start; }
		}

		public int End {
			// End is exclusive: start 10 with 5 bits gives End 15.
			get { return _start + _bitArray.Count; }
		}

		#region SetBase Members

		public override ISet Union( ISet a ) {
			SetOfInts intSet = a as SetOfInts;
			if ( intSet != null ) {
				return Union( intSet );
			}
			
			return base.Union( a );
		}

		public ISet Union( SetOfInts a ) {
			// An empty operand yields a copy of the other set, keeping that set's window.
			if ( a.IsEmpty ) {
				return (ISet) Clone();
			}
			else if ( this.IsEmpty ) {
				return (ISet) a.Clone();			
			}
						
			// The result window spans both windows, so [0,256) and [300,310) give [0,310);
			// Contains is false outside each operand's own window.
			int start = Math.Min( this.Start, a.Start );
			int end   = Math.Max( this.End,   a.End );
			
			SetOfInts union = new SetOfInts( start, end );
			for ( int i = start; i < end; i++ ) {
				bool val = this.Contains( i ) | a.Contains( i );	
				union.Set( i, val );		
			}
			return union;
		}
				
		public override ISet Intersect( ISet a ) {
			SetOfInts intSet = a as SetOfInts;
			if ( intSet != null ) {
				return Intersect( intSet );
			}

			return base.Intersect( a );
		}

		public ISet Intersect( SetOfInts a ) {

			// The result here is EmptySet.e, not a SetOfInts.
			if ( this.IsEmpty || a.IsEmpty ) {
				return EmptySet.e;
			}

			// Only the shared window can hold common members: [0,256) and [100,400) give
			// [100,256).
			int start = Math.Max( this.Start, a.Start );
			int end   = Math.Min( this.End,   a.End );
			
			//They do not overlap...
			if ( start >= end ) {
				return EmptySet.e;			
			}

			SetOfInts intersection = new SetOfInts( start, end );
			for ( int i = start; i < end; i++ ) {
				bool val = this.Contains( i ) & a.Contains( i );	
				intersection.Set( i, val );		
			}
			return intersection;
		}
				
		public override ISet Minus( ISet a ) {
			SetOfInts intSet = a as SetOfInts;
			if ( intSet != null ) {
				return Minus( intSet );
			}

			return base.Minus( a );
		}

		public ISet Minus( SetOfInts a ) {
			// RemoveAll goes through Remove(int), so members of a outside this window are skipped
			// without growing the copy.
			SetOfInts minus = (SetOfInts) this.Clone();
			minus.RemoveAll( a );
			return minus;
		}
				
		public override ISet ExclusiveOr( ISet a ) {
			SetOfInts intSet = a as SetOfInts;
			if ( intSet != null ) {
				return ExclusiveOr( intSet );
			}

			return base.ExclusiveOr( a );
		}

		public ISet ExclusiveOr( SetOfInts a ) {
			
			int start = Math.Min( this.Start, a.Start );
			int end   = Math.Max( this.End,   a.End );

			SetOfInts exclusiveOr = new SetOfInts( start, end );
			for ( int i = start; i < end; i++ ) {
				bool val = this.Contains( i ) ^ a.Contains( i );	
				exclusiveOr.Set( i, val );		
			}
			return exclusiveOr;
		}

		#endregion

		#region Persona Members

		public virtual bool Contains ( int i ){
			int index = i - _start;
			
			if ( index < 0 ) {
				return false;
			}
			else if ( index >= _bitArray.Count ) {
				return false;			
			}

			return _bitArray[index];
		}

		#endregion

		#region SetBase Members

		public override bool Contains(object o) {

			if ( o == null ) {
				return false;
			}

			//Safe cast
			try {
				// Unboxing succeeds only for a boxed int; a boxed long, for example, throws, and
				// the catch reports false.
				int i = (int) o;
				return this.Contains( i );
			}
			catch ( Exception ) {
				return false;
			}
		}
		
		#endregion

		#region Persona Members

		protected void SetStart( int i ){
			// Called with i below _start, so shift is negative and the array grows by -shift.
			// Start 10 with 5 bits and i 7 gives shift -3 and size 8, and bit j moves to j + 3.
			int shift = i - _start;
			int newSize = _bitArray.Count - shift;
			
			BitArray newBitArray = new BitArray( newSize );
			for ( int j = 0 ; j < _bitArray.Count; j++ ) {
				//"Shift" the bits
				newBitArray[j - shift] = _bitArray[j];
			}

			_start    = i;
			_bitArray = newBitArray;		
		}

		public bool Set ( int i, bool val ){
			int index = i - _start;
			
			if ( index < 0 ) {
				SetStart( i );
				index = 0;			
			}
			else if ( index >= _bitArray.Count ) {
				// Lengthening fills the new bits with false; index 300 on 256 bits gives Length
				// 301.
				_bitArray.Length = (index+1);
			}

			// Add returns false for a value already present, and Remove returns false for one
			// already absent.
			bool changed = _bitArray[index] != val;
			_bitArray.Set( index, val);
			return changed;
		}

		public void SetRange ( int first, int last, bool val ){
			for ( int i = first; i <= last; i++ ) {
				Set(i, val);
			}
		}

		public bool Add ( int i ){
			return Set( i, true );
		}
		#endregion

		#region SetBase Members

		public override bool Add(object o) {
			
			if ( o == null ) {
				return false;
			}

			try {
				int i = (int) o;
				return this.Add( i );
			}
			catch( Exception ) {
				return false;
			}
		}
		#endregion

		#region Persona Members

		public bool Remove ( int i ){
			// A value outside the window is already absent, so this returns false instead of
			// letting Set grow the array.
			if ( i < this.Start || i >= this.End ) {
				return false;		
			}

			return Set( i, false );
		}

		#endregion
		#region SetBase Members

		public override bool Remove(object o) {
			
			if ( o == null ) {
				return false;
			}

			try {
				int i = (int) o;
				return this.Remove( i );
			}
			catch( Exception ) {
				return false;
			}
		}
		
		public override void Clear() {
			// The window and array size stay the same; only the bits are cleared.
			_bitArray.SetAll(false);
		}
		
		
		protected override int GetCount() {
			// Counting visits every bit, so its cost depends on the window width, not on the
			// number of members.
			int count = 0;
			for ( int i = 0; i < _bitArray.Count; i++ ) {
				if ( _bitArray[i] ) {
					count ++;
				}
			}
			return count;
		}
		
		public override IEnumerator GetEnumerator() {
			for ( int i = 0; i < _bitArray.Count; i++ ) {
				int intVal = _start + i;
				if ( _bitArray[i] ) {
					yield return intVal;
				}
			}
		}
		#endregion
		#region ICloneable Members

		public override object Clone() {
			return new SetOfInts( this );
		}
		#endregion
		#region ITypedCollection Members

		public override Type GetElementType() {
			return typeof(int);
		}

		#endregion
	}
}
