/*
 * Tests ModesCollection, which finds items both by Id and by Name, and the read-only wrapper
 * around it. The tests check lookups by key and by position, and that Remove and Clear update both
 * lookups. They check that a duplicate Id or Name is refused without leaving partial state, and
 * how far AddRange gets before failing. They also show that wrapping an existing ModesCollection
 * gives a live view, while building from a plain sequence takes a snapshot.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace Renteza.Modes.DomainModel.Tests
{
    public class ModesCollectionTests
    {
        /// <summary>
        /// Ids are deliberately not in insertion order (10, 5, 7), so lookup by Id and lookup by
        /// position give different answers.
        /// </summary>
        private readonly IModesEnumValue _on = EnumValues.Create(10, "On");
        private readonly IModesEnumValue _off = EnumValues.Create(5, "Off");
        private readonly IModesEnumValue _auto = EnumValues.Create(7, "Auto");

        [Fact]
        public void ItemsAreFoundByIdAndNameAndKeepInsertionOrder()
        {
            ModesCollection<IModesEnumValue> collection = new ModesCollection<IModesEnumValue>();
            collection.Add(_on);
            collection.AddRange(new[] { _off, _auto });

            // 5 is out of range as a position, so this only passes if the indexer is by Id.
            Assert.Same(_off, collection[5]);
            Assert.Same(_auto, collection["Auto"]);
            Assert.True(collection.Contains(10));
            Assert.True(collection.Contains("Off"));
            Assert.False(collection.Contains("Manual"));
            IModesEnumValue found;
            Assert.True(collection.TryGetValue(7, out found));
            Assert.Same(_auto, found);
            Assert.True(collection.TryGetValue("On", out found));
            Assert.Same(_on, found);
            Assert.False(collection.TryGetValue(99, out found));
            Assert.Same(_off, collection.ElementAtIndex(1));
            // Enumeration follows insertion order, not Id order.
            Assert.Equal(new[] { _on, _off, _auto }, collection.ToList());
            Assert.Equal(3, collection.Count);
        }

        [Fact]
        public void RemoveAndClearDropItemsFromListAndLookups()
        {
            ModesCollection<IModesEnumValue> collection = new ModesCollection<IModesEnumValue>(new[] { _on, _off, _auto });

            collection.Remove(_off);

            // Removing an item must also drop it from both the Id and the Name lookup.
            Assert.False(collection.Contains(5));
            Assert.False(collection.Contains("Off"));
            Assert.Equal(new[] { _on, _auto }, collection.ToList());

            collection.Clear();

            Assert.Equal(0, collection.Count);
            Assert.False(collection.Contains(10));
            Assert.False(collection.Contains("Auto"));
        }

        [Fact]
        public void UnknownIdThrowsAndDuplicateKeysAreRefused()
        {
            ModesCollection<IModesEnumValue> collection = new ModesCollection<IModesEnumValue>(new[] { _on });

            // An unknown Id throws rather than returning null; TryGetValue is the non-throwing
            // path.
            Assert.Throws<KeyNotFoundException>(() => collection[99]);
            // Id 10 is already taken, and in the next line the name "On" is taken.
            Assert.Throws<ArgumentException>(() => collection.Add(EnumValues.Create(10, "Other")));
            Assert.Throws<ArgumentException>(() => collection.Add(EnumValues.Create(11, "On")));
            Assert.Equal(1, collection.Count);
            // A refused add leaves nothing behind: the count stays 1 and id 11 is not registered
            // by the name clash.
            Assert.False(collection.Contains(11));
        }

        [Fact]
        public void AddRangeKeepsListAndLookupsInStep()
        {
            ModesCollection<IModesEnumValue> collection = new ModesCollection<IModesEnumValue>();

            collection.AddRange(Enumerable.Range(1, 2).Select(id => EnumValues.Create(id, "Value" + id)));
            // The second item repeats id 1, so the call throws partway. The following asserts show
            // that _on, before it, stays added while _off, after it, is never added, giving ids 1,
            // 2 and 10.
            Assert.Throws<ArgumentException>(() => collection.AddRange(new[] { _on, EnumValues.Create(1, "Other"), _off }));

            // List position and keyed lookup must still point at the same objects after the failed
            // range.
            Assert.Same(collection.ElementAtIndex(0), collection[1]);
            Assert.Same(collection.ElementAtIndex(1), collection["Value2"]);
            Assert.Equal(3, collection.Count);
            Assert.Equal(new[] { 1, 2, 10 }, collection.Select(item => item.Id));
        }

        [Fact]
        public void ReadOnlyWrapperShowsItemsAddedLater()
        {
            ModesCollection<IModesEnumValue> collection = new ModesCollection<IModesEnumValue>(new[] { _on });
            ReadOnlyModesCollection<IModesEnumValue> readOnly = new ReadOnlyModesCollection<IModesEnumValue>(collection);

            // Added after wrapping, yet visible through every read path of the wrapper.
            collection.Add(_off);

            Assert.Equal(2, readOnly.Count);
            Assert.Same(_off, readOnly[5]);
            Assert.Same(_off, readOnly["Off"]);
            Assert.Same(_off, readOnly.ElementAtIndex(1));
        }

        [Fact]
        public void ReadOnlyBuiltFromSequenceHoldsItsOwnCopy()
        {
            List<IModesEnumValue> source = new List<IModesEnumValue> { _on, _off };
            ReadOnlyModesCollection<IModesEnumValue> readOnly = new ReadOnlyModesCollection<IModesEnumValue>(source);

            // The wrapper copied the list at construction, so this later add to the source does
            // not appear in it.
            source.Add(_auto);

            Assert.Equal(new[] { _on, _off }, readOnly.ToList());
            Assert.False(readOnly.Contains(7));
            Assert.True(readOnly.Contains("Off"));
        }

        [Fact]
        public void ReadOnlyRefusesNullCollection()
        {
            // The cast selects the constructor that wraps a ModesCollection rather than the one
            // taking a sequence.
            Assert.Throws<ArgumentNullException>(() => new ReadOnlyModesCollection<IModesEnumValue>((ModesCollection<IModesEnumValue>)null));
        }
    }
}
