/*
 * Keeps a typed set of T on top of an untyped inner ISet, chosen once from T when the set is
 * built. Each membership call checks that its argument is a T before it reaches the inner set, so
 * values of other types are never added, found or removed. Set algebra between two SetOf<T> runs
 * on their inner sets and wraps the result in a new SetOf<T>; any other ISet operand goes to
 * SetBase.
 */
using System;
using System.Collections;
using Iesi.Collections;

namespace QUADETOR.Library.Collections
{
	/// <summary>
	/// Typed wrapper over an untyped ISet: values of type T only, kept in a SetOfInts for Int32 and
	/// enums based on it, otherwise in a HashedSet.
	/// </summary>
	public class SetOf<T> : SetBase
	{
		#region Member variables

		/// <summary>
		/// Holds every element. Initialise sets it in the public constructors, and the private
		/// constructor hands it in whole.
		/// </summary>
		private ISet _internalSet;
		#endregion

		private void Initialise()
		{
			// SetOfInts stores only values that unbox as an int: Int32 and enums based on it. An
			// enum on another type falls through to its underlying type's case below.
			Type type = typeof(T);
			if (type.IsEnum && Enum.GetUnderlyingType(type) == typeof(int))
			{
				_internalSet = new SetOfInts();
				return;
			}
			// For T = int the enum test fails, GetTypeCode gives Int32, and a SetOfInts is used;
			// for T = long the default arm picks a HashedSet.
			TypeCode tc = Type.GetTypeCode(type);
			switch (tc)
			{
				case TypeCode.Int32:
					_internalSet = new SetOfInts();
					return;
				// The other small types, Int64, UInt64 and all other types fall to the hashed set.
				case TypeCode.Boolean:
				case TypeCode.Char:
				case TypeCode.SByte:
				case TypeCode.Byte:
				case TypeCode.Int16:
				case TypeCode.UInt16:
				case TypeCode.UInt32:
				default:
					_internalSet = new HashedSet();
					return;
			}
		}
		public SetOf()
		{
			Initialise();
		}
		
		public SetOf(T[] array)
		{
			Initialise();
			AddAll(array);
		}
		
		public SetOf(SetOf<T> that)
		{
			Initialise();
			AddAll(that);
		}
		/// <summary>
		/// Adopts an inner set produced by one of the set operations, without calling Initialise,
		/// so that set becomes this wrapper's storage.
		/// </summary>
		private SetOf(ISet s)
		{
			_internalSet = s;
		}
		public bool Contains(T e)
		{
			return _internalSet.Contains(e);
		}
		public override bool Contains(object o)
		{
			// The is-T test is false for null and for other types, so Contains, Add and Remove
			// return false for them instead of passing them on.
			return o is T && _internalSet.Contains(o);
		}
		public override bool Add(object o)
		{
			return o is T && _internalSet.Add(o);
		}
		public override bool Remove(object o)
		{
			return o is T && _internalSet.Remove(o);
		}
		public override void Clear()
		{
			_internalSet.Clear();
		}
		
		protected override int GetCount()
		{
			return _internalSet.Count;
		}

		public override IEnumerator GetEnumerator()
		{
			foreach (T e in _internalSet)
			{
				yield return e;
			}
		}
		
		/// <summary>
		/// The copy goes through the copying constructor, so it gets its own inner set from
		/// Initialise, filled with this set's elements.
		/// </summary>
		public override object Clone()
		{
			return new SetOf<T>(this);
		}
		public override Type GetElementType()
		{
			return typeof(T);
		}

		#region Set-specific methods for efficiency and type-safety
		public override ISet ExclusiveOr(ISet a)
		{
			SetOf<T> set = a as SetOf<T>;
			// Only a SetOf<T> with the same T takes the direct path over both inner sets.
			if (set != null)
			{
				return ExclusiveOr(set);
			}
			else
			{
				return base.ExclusiveOr(a);
			}
		}
		public ISet ExclusiveOr(SetOf<T> a)
		{
			ISet result = _internalSet.ExclusiveOr(a._internalSet);
			return new SetOf<T>(result);
		}
		public override ISet Intersect(ISet a)
		{
			SetOf<T> set = a as SetOf<T>;
			if (set != null)
			{
				return Intersect(set);
			}
			else
			{
				return base.Intersect(a);
			}
		}
		public ISet Intersect(SetOf<T> a)
		{
			ISet result = _internalSet.Intersect(a._internalSet);
			return new SetOf<T>(result);
		}
		public override ISet Union(ISet a)
		{
			SetOf<T> set = a as SetOf<T>;
			if (set != null)
			{
				return Union(set);
			}
			else
			{
				return base.Union(a);
			}
		}
		public ISet Union(SetOf<T> a)
		{
			ISet result = _internalSet.Union(a._internalSet);
			return new SetOf<T>(result);
		}
		public override ISet Minus(ISet a)
		{
			SetOf<T> set = a as SetOf<T>;
			if (set != null)
			{
				return Minus(set);
			}
			else
			{
				return base.Minus(a);
			}
		}
		public ISet Minus(SetOf<T> a)
		{
			ISet result = _internalSet.Minus(a._internalSet);
			return new SetOf<T>(result);
		}

		#endregion
		
		#region Operator overloads

		/// <summary>
		/// Each operator casts the method's result to SetOf&lt;T&gt;. With a SetOf&lt;T&gt;
		/// operand, that result is the new wrapper built by the typed overload.
		/// </summary>
		public static SetOf<T> operator|( SetOf<T> a, ISet b )
		{
			return (SetOf<T>) a.Union( b );
		}

		public static SetOf<T> operator&( SetOf<T> a, ISet b )
		{
			return (SetOf<T>) a.Intersect( b );
		}

		public static SetOf<T> operator-( SetOf<T> a, ISet b )
		{
			return (SetOf<T>) a.Minus( b );
		}

		public static SetOf<T> operator^( SetOf<T> a, ISet b )
		{
			return (SetOf<T>) a.ExclusiveOr( b );
		}
		#endregion
	}
}
