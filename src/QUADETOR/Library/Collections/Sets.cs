using System;
using System.Collections;
using Iesi.Collections;

namespace QUADETOR.Library.Collections {
	public class Sets {
		public static string ToString(ISet set) {
			string s = "";
			foreach (object o in set) {
				// Elements are joined by commas and wrapped in braces; an empty set prints as {}.
				if (s.Length > 0) s += ",";
				s += o.ToString();
			}
			return "{" + s + "}";
		}
		public static bool ContainsAll(ISet set, ICollection c) {
			foreach (object o in c) {
				if (!set.Contains(o)) return false;
			}
			return true;
		}

		public static void CopyTo(ISet set, Array array, int index) {
			int i = index;
			foreach (object o in set) {
				array.SetValue(o, i++);
				// Stops once the array is full, so extra elements are dropped rather than
				// throwing.
				if (i >= array.Length) break;
			}
		}
		/// <summary>
		/// The union(OR) of two sets
		/// </summary>
		/// <param name="a"></param>
		/// <param name="b"></param>
		/// <returns></returns>
		public static ISet Union(ISet a, ISet b) {
			// An empty operand returns a clone of the other rather than building a lazy union.
			if (a.IsEmpty) return (ISet)b.Clone();
			if (b.IsEmpty) return (ISet)a.Clone();
			return new UnionSet(a, b);
		}
		/// <summary>
		/// The intersection (AND) of two sets
		/// </summary>
		/// <param name="a"></param>
		/// <param name="b"></param>
		/// <returns></returns>
		public static ISet Intersect(ISet a, ISet b) {
			// Any empty operand makes the result the shared empty set.
			if (a.IsEmpty || b.IsEmpty) return EmptySet.e;
			return new IntersectSet(a, b);
		}
		/// <summary>
		/// The difference of two sets and (NOT)
		/// </summary>
		/// <param name="a"></param>
		/// <param name="b"></param>
		/// <returns></returns>
		public static ISet Minus(ISet a, ISet b) {
			// Tested before a.IsEmpty, so an empty a minus an empty b returns a clone of a, not
			// the shared empty set.
			if (b.IsEmpty) return (ISet)a.Clone();
			if (a.IsEmpty) return EmptySet.e;
			return new MinusSet(a, b);
		}
		/// <summary>
		/// The exclusive-or of two sets
		/// </summary>
		/// <param name="a"></param>
		/// <param name="b"></param>
		/// <returns></returns>
		public static ISet ExclusiveOr(ISet a, ISet b) {
			// Built lazily with no empty-operand shortcut.
			return new ExclusiveOrSet(a, b);
		}
	}
}
