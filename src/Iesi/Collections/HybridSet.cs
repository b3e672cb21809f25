/*
 * Set backed by a HybridDictionary, which keeps few entries as a list and switches to a hash table
 * as it grows.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Runtime.InteropServices;

namespace Iesi.Collections
{
	/// <summary>
	/// HybridDictionary implementation of Iesi.Collections.ISet.
	/// </summary>
	[Serializable]
	[ComVisible(true)]
	public class HybridSet : DictionarySet {
	
		#region Constructors

		public HybridSet() {
			this.InternalDictionary = new HybridDictionary();
		}
		
		/// <summary>
		/// Chaining to this() creates the dictionary before AddAll runs.
		/// </summary>
		public HybridSet( ICollection initialValues ) : this() {
			this.AddAll( initialValues );		
		}
		#endregion

	}
}
