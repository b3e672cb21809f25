using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace Iesi.Collections
{
	/// <summary>
	/// Hashtable implementation of Iesi.Collections.ISet.
	/// </summary>
	[Serializable]
	[ComVisible(true)]
	public class HashedSet : DictionarySet {
		#region Constructors

		/// <summary>
		/// Creates a new, empty HashedSet.
		/// </summary>
		public HashedSet(){
			// Hashtable lookups use Equals and GetHashCode, so members need stable values for
			// both. Hashtable rejects null keys.
			this.InternalDictionary = new Hashtable();
		}

		/// <summary>
		/// Creates a new HashedSet with the same members as the
		/// given ICollection.
		/// </summary>
		/// <param name="initialValues"></param>
		public HashedSet( ICollection initialValues ) : this() {
			// Chaining to this() creates the dictionary before AddAll runs.
			this.AddAll( initialValues );		
		}
		#endregion

	}
}
