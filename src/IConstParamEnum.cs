namespace Renteza.Modes.DomainModel
{
    public interface IConstParamEnum : IConstParam
    {
        /// <summary>
        /// Enum value id, null when unset.
        /// </summary>
        int? Value { get; }

        /// <summary>
        /// Name of the value matching Value.
        /// </summary>
        string ValueStr { get; }

        /// <summary>
        /// Множество перечислимых элементов для "перечислимого" параметра.
        /// </summary>
        /// <value></value>
        ReadOnlyModesCollection<IModesEnumValue> EnumValues { get; }
    }
}
