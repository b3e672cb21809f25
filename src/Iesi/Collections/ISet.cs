using System;
using System.Collections;

namespace Iesi.Collections
{
	/// <summary>
	/// A collection that holds each member once, with the set operations of its implementations.
	/// </summary>
	public interface ISet : ICollection, ICloneable
	{
		ISet Union( ISet a );
		ISet Intersect( ISet a );
		ISet Minus( ISet a );
		ISet ExclusiveOr( ISet a );
		bool Contains( object o );
		bool ContainsAll( ICollection c );
		bool IsEmpty { get; }
		bool Add( object o );
		bool AddAll( ICollection c );
		bool Remove( object o );
		bool RemoveAll( ICollection c );
		bool RetainAll( ICollection c );
		void Clear();
	}
}
