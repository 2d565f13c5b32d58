/*
 * Tests EnumValueStr, which reads and writes a parameter's points by value name while the
 * parameter itself holds ids. A mocked IVarParamEnum stores each point's id in the _points
 * dictionary, so each test can check the stored id directly and also read it back through the name
 * indexer. The parameter offers two values, "Open" with id 3 and "Closed" with id 8.
 */
using System.Collections.Generic;
using Moq;
using Xunit;

namespace Renteza.Modes.DomainModel.Tests
{
    public class EnumValueStrTests
    {
        /// <summary>
        /// Plays the role of the parameter's storage: the key is the point index and the value is
        /// the stored id, with null meaning empty.
        /// </summary>
        private readonly Dictionary<int, int?> _points = new Dictionary<int, int?>();
        private readonly EnumValueStr _valueStr;

        public EnumValueStrTests()
        {
            ReadOnlyModesCollection<IModesEnumValue> values = new ReadOnlyModesCollection<IModesEnumValue>(
                new[] { EnumValues.Create(3, "Open"), EnumValues.Create(8, "Closed") });
            Mock<IVarParamEnum> param = new Mock<IVarParamEnum>();
            param.Setup(p => p.EnumValues).Returns(values);
            // The getter ignores isManual and returns null for any point never written, so unset
            // points behave as empty whatever flag EnumValueStr passes.
            param.Setup(p => p[It.IsAny<int>(), It.IsAny<bool>()])
                .Returns((int i, bool isManual) => _points.TryGetValue(i, out int? id) ? id : null);
            param.SetupSet(p => p[It.IsAny<int>(), It.IsAny<bool>()] = It.IsAny<int?>())
                .Callback((int i, bool isManual, int? id) => _points[i] = id);
            _valueStr = new EnumValueStr(param.Object);
        }

        [Fact]
        public void NameIsStoredAsIdAndReadBack()
        {
            // Writing "Closed" must store its id, 8, not the name.
            _valueStr[2] = "Closed";

            Assert.Equal(8, _points[2]);
            Assert.Equal("Closed", _valueStr[2]);
            Assert.Equal("Open", _valueStr.GetEnumNameById(3));
        }

        [Fact]
        public void NullClearsThePointAndEmptyPointReadsNull()
        {
            _valueStr[0] = "Open";

            _valueStr[0] = null;

            Assert.Null(_points[0]);
            Assert.Null(_valueStr[0]);
            // Point 1 was never written, so it reads null without any exception.
            Assert.Null(_valueStr[1]);
        }

        [Fact]
        public void UnknownNameThrowsAndLeavesThePoint()
        {
            _valueStr[1] = "Open";

            // "Ajar" is not among the values, so the lookup throws before the setter runs and
            // point 1 keeps id 3.
            Assert.Throws<KeyNotFoundException>(() => _valueStr[1] = "Ajar");

            Assert.Equal(3, _points[1]);
        }
    }
}
