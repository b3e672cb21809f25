/*
 * Checks the behaviour of several set classes: typed sets, hashed, sorted, hybrid and list sets,
 * the lazy results of the static Sets operations, and the universal and empty sets. Each test
 * builds small sets, applies additions or set operations, and compares sorted members with an
 * expected list through Members. The tests share no state and can run in any order.
 */
using System.Collections;
using Iesi.Collections;
using QUADETOR.Library.Collections;
using Xunit;

namespace galdelio.Tests
{
    public class SetTests
    {
        /// <summary>
        /// Copies the members into an ArrayList and sorts them, so assertions do not depend on
        /// enumeration order; all members must be comparable with each other, such as all ints or
        /// all strings, or Sort throws.
        /// </summary>
        private static ArrayList Members(ISet set)
        {
            ArrayList list = new ArrayList();
            foreach (object o in set) list.Add(o);
            list.Sort();
            return list;
        }

        [Fact]
        public void SetOfStringKeepsEachPictureOnceAndRejectsOtherTypes()
        {
            SetOf<string> pictures = new SetOf<string>();
            Assert.True(pictures.Add("a.jpg"));
            Assert.False(pictures.Add("a.jpg"));
            Assert.True(pictures.Add("b.jpg"));
            // The test expects an int added to a string set to return false rather than throw, and
            // the count to stay at 2.
            Assert.False(pictures.Add(5));
            Assert.Equal(2, pictures.Count);
            Assert.True(pictures.Contains("b.jpg"));
            Assert.Equal(new ArrayList { "a.jpg", "b.jpg" }, Members(pictures));
        }

        [Fact]
        public void HashedSetOperationsLeaveTheOperandsUnchanged()
        {
            HashedSet a = new HashedSet(new[] { 1, 2, 3 });
            HashedSet b = new HashedSet(new[] { 2, 3, 4 });
            Assert.Equal(new ArrayList { 1, 2, 3, 4 }, Members(a.Union(b)));
            Assert.Equal(new ArrayList { 2, 3 }, Members(a.Intersect(b)));
            Assert.Equal(new ArrayList { 1 }, Members(a.Minus(b)));
            Assert.Equal(new ArrayList { 1, 4 }, Members(a.ExclusiveOr(b)));
            // Both operands keep three members, so each operation must have built a new set.
            Assert.Equal(3, a.Count);
            Assert.Equal(3, b.Count);
        }

        [Fact]
        public void SortedSetWithComparerKeepsItAfterAnOperation()
        {
            // The case-insensitive comparer makes "a" equal to "A", so Add returns false; in the
            // union "B" matches "b", leaving A, b and c.
            SortedSet set = new SortedSet(new[] { "b", "A" }, new CaseInsensitiveComparer());
            Assert.False(set.Add("a"));
            ISet union = set.Union(new ListSet(new[] { "B", "c" }));
            Assert.Equal(3, union.Count);
            Assert.IsType<SortedSet>(union);
        }

        [Fact]
        public void SetOfUnionOfTwoTypedSetsIsTyped()
        {
            SetOf<string> a = new SetOf<string>(new[] { "x", "y" });
            SetOf<string> b = new SetOf<string>(new[] { "y", "z" });
            // The operators |, -, & and ^ stand for union, minus, intersection and exclusive or;
            // with {x, y} and {y, z} they give {x, y, z}, {x}, {y} and {x, z}.
            SetOf<string> union = a | b;
            Assert.Equal(3, union.Count);
            Assert.Equal(new ArrayList { "x" }, Members(a - b));
            Assert.Equal(new ArrayList { "y" }, Members(a & b));
            Assert.Equal(new ArrayList { "x", "z" }, Members(a ^ b));
        }

        [Fact]
        public void OperatorSetsOverMixedTypesAnswerMembershipAndCount()
        {
            SetOfInts ints = new SetOfInts();
            ints.Add(1); ints.Add(2); ints.Add(3);
            HybridSet hybrid = new HybridSet(new[] { 3, 4 });
            ISet union = Sets.Union(ints, hybrid);
            ISet intersect = Sets.Intersect(ints, hybrid);
            ISet minus = Sets.Minus(ints, hybrid);
            ISet xor = Sets.ExclusiveOr(ints, hybrid);
            Assert.IsType<UnionSet>(union);
            // The union is checked by membership only, not by listing its members.
            Assert.True(union.Contains(4) && union.Contains(1));
            Assert.Equal(new ArrayList { 3 }, Members(intersect));
            Assert.Equal(new ArrayList { 1, 2 }, Members(minus));
            Assert.Equal(new ArrayList { 1, 2, 4 }, Members(xor));
            Assert.False(xor.Contains(3));
        }

        /// <summary>
        /// An enum with a byte underlying type tests that SetOf handles enums.
        /// </summary>
        private enum Size : byte { Small = 1, Large = 2 }

        [Fact]
        public void SetOfSmallIntegralTypesKeepsTheirValues()
        {
            SetOf<byte> bytes = new SetOf<byte>(new byte[] { 7, 3 });
            Assert.True(bytes.Contains((byte)7));
            Assert.Equal(new ArrayList { (byte)3, (byte)7 }, Members(bytes));
            SetOf<short> shorts = new SetOf<short>();
            Assert.True(shorts.Add((short)-4));
            Assert.True(new SetOf<char>(new[] { 'x' }).Contains('x'));
            Assert.True(new SetOf<bool>(new[] { true }).Contains(true));
            SetOf<Size> sizes = new SetOf<Size>(new[] { Size.Large });
            Assert.True(sizes.Contains(Size.Large));
            Assert.False(sizes.Contains(Size.Small));
        }

        [Fact]
        public void BulkOperationsTryEveryElementAndRetainKeepsTheOverlap()
        {
            SetOfInts ints = new SetOfInts();
            ints.Add(1);
            // AddAll returns true because 3 and 4 are new even though 1 is already present;
            // RemoveAll returns true because 3 is removed although 9 is absent.
            Assert.True(ints.AddAll(new[] { 1, 3, 4 }));
            Assert.Equal(new ArrayList { 1, 3, 4 }, Members(ints));
            Assert.True(ints.RemoveAll(new[] { 9, 3 }));
            Assert.Equal(new ArrayList { 1, 4 }, Members(ints));
            ints.Add(5);
            // Keeping {4, 5, 7} in {1, 4, 5} drops 1 and leaves {4, 5}.
            Assert.True(ints.RetainAll(new[] { 4, 5, 7 }));
            Assert.Equal(new ArrayList { 4, 5 }, Members(ints));

            SetOfInts16 bits = new SetOfInts16();
            bits.Add(1);
            Assert.True(bits.AddAll(new[] { 1, 3 }));
            Assert.Equal(new ArrayList { 1, 3 }, Members(bits));
            Assert.True(bits.RemoveAll(new[] { 9, 3 }));
            Assert.Equal(new ArrayList { 1 }, Members(bits));
        }

        [Fact]
        public void EqualSetsFindEachOtherAsHashKeys()
        {
            // The lookup with the members in reverse order finds the entry, so equal sets must
            // give equal hash codes.
            Hashtable table = new Hashtable { { new SetOf<string>(new[] { "a", "b" }), "found" } };
            Assert.Equal("found", table[new SetOf<string>(new[] { "b", "a" })]);
        }

        [Fact]
        public void AnInfiniteOperandMakesAnInfiniteResult()
        {
            HashedSet one = new HashedSet(new[] { 1 });
            ISet xor = Sets.ExclusiveOr(UniversalSet.u, one);
            // A count of -1 marks an infinite set, whose text shows the ^ operation.
            Assert.Equal(-1, xor.Count);
            Assert.False(xor.Contains(1));
            Assert.Contains("^", xor.ToString());

            // Both forms give the universal set without 1, a new infinite set.
            foreach (ISet complement in new[] { UniversalSet.u.ExclusiveOr(one), UniversalSet.u.Minus(one) })
            {
                Assert.NotSame(one, complement);
                Assert.False(complement.Contains(1));
                Assert.True(complement.Contains(2));
                Assert.Equal(-1, complement.Count);
            }
        }

        [Fact]
        public void EmptyOperandsShortCut()
        {
            HashedSet a = new HashedSet(new[] { 1 });
            HashedSet empty = new HashedSet();
            // An intersection with an empty operand, or an empty set minus anything, returns the
            // shared EmptySet.e instance.
            Assert.Same(EmptySet.e, Sets.Intersect(a, empty));
            Assert.Equal(new ArrayList { 1 }, Members(Sets.Union(empty, a)));
            Assert.Same(EmptySet.e, Sets.Minus(empty, a));
        }
    }
}
