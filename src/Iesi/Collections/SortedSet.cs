using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace Iesi.Collections
{
	/// <summary>
	/// SortedList implementation of Iesi.Collections.ISet.
	/// </summary>
	[Serializable]
	[ComVisible(true)]
	public class SortedSet : DictionarySet {
	
		#region Constructors

		/// <summary>
		/// Creates a new, empty SortedSet.
		/// </summary>
		public SortedSet() {
			// With no comparer, SortedList orders members by IComparable. Every member must
			// implement it and be comparable with the others, and null members are rejected.
			this.InternalDictionary = new SortedList();
		}
		
		/// <summary>
		/// Creates a new, empty SortedSet, sorted according to the
		/// given IComparer.
		/// </summary>
		/// <param name="comparer"></param>
		public SortedSet( IComparer comparer ) {
			// The comparer fixes both order and equality. Two members it reports as equal are
			// stored once.
			this.InternalDictionary = new SortedList( comparer );		
		}

		/// <summary>
		/// Creates a new SortedSet with the same members as the
		/// given ICollection.  The members will be sorted according
		/// to their own natural ordering, which means that they must
		/// all implement the IComparable interface.
		/// </summary>
		/// <param name="initialValues"></param>
		public SortedSet( ICollection initialValues ) : this() {
			this.AddAll( initialValues );		
		}

		/// <summary>
		/// Creates a new SortedSet with the same members as the
		/// given ICollection.  The members will be sorted according
		/// to the given IComparer.
		/// </summary>
		/// <param name="initialValues"></param>
		/// <param name="comparer"></param>
		public SortedSet( ICollection initialValues, IComparer comparer ) : this( comparer ) {
			// Chains to the comparer constructor so members are ordered by it as they are added.
			this.AddAll( initialValues );		
		}

		#endregion
	}
}
