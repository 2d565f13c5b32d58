using Moq;

namespace Renteza.Modes.DomainModel.Tests
{
    /// <summary>
    /// Enum values as the library's callers hand them in.
    /// </summary>
    internal static class EnumValues
    {
        public static IModesEnumValue Create(int id, string name)
        {
            Mock<IModesEnumValue> value = new Mock<IModesEnumValue>();
            value.Setup(v => v.Id).Returns(id);
            value.Setup(v => v.Name).Returns(name);
            return value.Object;
        }
    }
}
