/*
 * Set backed by a ListDictionary, a linked list searched linearly, so lookups slow down as the set
 * grows.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Runtime.InteropServices;

namespace Iesi.Collections
{
	/// <summary>
	/// ListDictionary implementation of Iesi.Collections.ISet.
	/// </summary>
	[Serializable]
	[ComVisible(true)]
	public class ListSet : DictionarySet 
	{
		#region Constructors

		public ListSet() {
			this.InternalDictionary = new ListDictionary();				
		}
		
		/// <summary>
		/// Chaining to this() creates the dictionary before AddAll runs.
		/// </summary>
		public ListSet( ICollection initialValues ) : this() {
			this.AddAll( initialValues );		
		}
		#endregion
	}
}
