/*
 * Tests the library's extension methods and sort key. In-place Sort on an ObservableCollection is
 * checked, and so is GenObjSortKey's ordering. The tests also cover flattening a mocked object
 * tree with GetFlatList and filling every point of a mocked parameter with InitializeWithValue.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using Moq;
using Xunit;

namespace Renteza.Modes.DomainModel.Tests
{
    public class ExtensionsTests
    {
        [Fact]
        public void SortOrdersInPlaceWithMovesOnly()
        {
            // The duplicate 1 checks that equal items survive the reordering.
            ObservableCollection<int> collection = new ObservableCollection<int> { 4, 1, 3, 1, 2 };
            List<NotifyCollectionChangedAction> actions = new List<NotifyCollectionChangedAction>();
            // Records every change notification, so the test can show that sorting raised only
            // Move events and never a remove/add pair.
            collection.CollectionChanged += (sender, e) => actions.Add(e.Action);

            collection.Sort();

            Assert.Equal(new[] { 1, 1, 2, 3, 4 }, collection);
            Assert.NotEmpty(actions);
            Assert.All(actions, action => Assert.Equal(NotifyCollectionChangedAction.Move, action));
        }

        [Fact]
        public void SortKeyOrdersByOrderThenByNameWithNullFirst()
        {
            GenObjSortKey key = new GenObjSortKey { Order = 2, Name = "A" };

            // Order is compared first: Order 2 beats Order 1 even though "A" precedes "Z".
            Assert.True(key.CompareTo(new GenObjSortKey { Order = 1, Name = "Z" }) > 0);
            Assert.True(key.CompareTo(new GenObjSortKey { Order = 3, Name = "A" }) < 0);
            // Only when Order ties does Name decide.
            Assert.True(key.CompareTo(new GenObjSortKey { Order = 2, Name = "B" }) < 0);
            // A key with no Name sorts before the same Order with "A", and any key sorts after a
            // null key.
            Assert.True(new GenObjSortKey { Order = 2 }.CompareTo(key) < 0);
            Assert.True(key.CompareTo(null) > 0);
        }

        [Fact]
        public void FlatListHoldsObjectThenDescendantsDepthFirst()
        {
            IGenObject leaf = GenObject();
            IGenObject branch = GenObject(leaf);
            IGenObject sibling = GenObject();
            IGenObject root = GenObject(branch, sibling);

            // Expected order is pre-order depth first: each object, then all of its descendants,
            // before its next sibling.
            Assert.Equal(new[] { root, branch, leaf, sibling }, root.GetFlatList());
        }

        [Fact]
        public void InitializeWithValueSetsEveryPointAndReturnsTheParameter()
        {
            Mock<IVarParam> param = new Mock<IVarParam>();
            // With PointCount at 3, the method must call SetValue for points 0, 1 and 2 and no
            // others.
            param.Setup(p => p.PointCount).Returns(3);

            IVarParam result = param.Object.InitializeWithValue(7.5);

            Assert.Same(param.Object, result);
            param.Verify(p => p.SetValue(It.IsAny<int>(), It.IsAny<object>(), It.IsAny<bool>()), Times.Exactly(3));
            for (int i = 0; i < 3; i++)
            {
                // Each point gets the value with the flag false, exactly once.
                param.Verify(p => p.SetValue(i, 7.5, false), Times.Once());
            }
        }

        /// <summary>
        /// Builds a mocked object whose Children are fixed to the given list, for building test
        /// trees.
        /// </summary>
        private static IGenObject GenObject(params IGenObject[] children)
        {
            Mock<IGenObject> obj = new Mock<IGenObject>();
            obj.Setup(o => o.Children).Returns(new ReadOnlyCollection<IGenObject>(children));
            return obj.Object;
        }
    }
}
