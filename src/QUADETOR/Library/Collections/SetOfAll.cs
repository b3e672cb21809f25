/*
 * Stands for every value of type T without storing any. Membership is a type test, adding a T is a
 * no-op, and removing or clearing throws. Count and enumeration are finite only for enums, bool,
 * byte and short, listing each possible value; other types report the infinite count -1 and refuse
 * to enumerate. Clone returns the same instance since there is no state to copy.
 */
using System;
using System.Collections;

namespace QUADETOR.Library.Collections {
	/// <summary>
	/// Summary description for SetOfAll.
	/// </summary>
	public class SetOfAll<T> : SetBase {
		public override bool Contains(object o) {
			return o is T;
		}

		public override bool IsEmpty {
			get { return false; }
		}

		public override bool Add(object o) {
			// Every T is already a member, so adding one changes nothing and returns false; any
			// other object throws.
			if (o is T) return false;
			throw new Exception("Adding the wrong kind of object to setOfAll<>");
		}

		public override bool AddAll(ICollection c) {
			// A non-T element throws from Add and ends the loop.
			foreach (object o in c) {
				Add(o);
			}
			return false;
		}

		public override bool Remove(object o) {
			throw new Exception("You cannot remove objects from setOfAll<>");
		}

		public override bool RemoveAll(ICollection c) {
			throw new Exception("You cannot remove objects from setOfAll<>");
		}

		public override bool RetainAll(ICollection c) {
			throw new Exception("The method or operation is not implemented.");
		}

		public override void Clear() {
			throw new Exception("You cannot Clear setOfAll<>");
		}

		public override int Count {
			get { return this.GetCount(); }
		}
		protected override int GetCount() {
            Type t = typeof(T);
			if (t.IsEnum) {
				Array a = System.Enum.GetValues(t);
				return a.Length;
			}
            TypeCode tc = Type.GetTypeCode(t);
            switch (tc)
            {
                case TypeCode.Boolean:
                    return 2;
                case TypeCode.Byte:
                    return 256;
                // 0x10000 is 65536, the number of short values from -32768 to 32767.
                case TypeCode.Int16:
                    return 0x10000;
                default:
                    break;
            }
			// Any other type, int or string included, reports -1, the infinite count.
			return -1; // infinite
		}

		public override bool IsSynchronized {
			get {
				throw new Exception("The method or operation is not implemented.");
			}
		}

		public override object SyncRoot {
			get {
				throw new Exception("The method or operation is not implemented.");
			}
		}

		public override IEnumerator GetEnumerator() {
			Type t = typeof(T);
			if (t.IsEnum) {
				Array a = System.Enum.GetValues(t);
				foreach (object o in a) {
					yield return o;
				}
				yield break;
			}
            TypeCode tc = Type.GetTypeCode(t);
            switch (tc)
            {
                case TypeCode.Boolean:
                    yield return false;
                    yield return true;
                    break;
                case TypeCode.Byte:
                    // The counter is an int because a byte counter would wrap from 255 to 0 and
                    // the loop would never end.
                    for (int b = byte.MinValue; b <= byte.MaxValue; b++)
                    {
                        yield return (byte)b;
                    }
                    break;
                case TypeCode.Int16:
                    for (int b = Int16.MinValue; b <= Int16.MaxValue; b++)
                    {
                        yield return (short)b;
                    }
                    break;
                default:
                    throw new Exception("Too many elements to enumerate");
            }
		}
		public override object Clone() {
			return this;
		}

    }//endclass
}//endnamespace
