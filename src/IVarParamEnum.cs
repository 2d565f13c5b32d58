namespace Renteza.Modes.DomainModel
{
    /// <summary>
    /// Виртуальный (переменный) параметр типа перечисление
    /// </summary>
    public interface IVarParamEnum : IVarParam
    {
        /// <summary>
        /// Значение по умолчанию.
        /// </summary>
        int? DefaultValue { get; }

        /// <summary>
        /// Name of the default enum value.
        /// </summary>
        string DefaultValueStr { get; }

        /// <summary>
        /// Получить или установить значение определенного указателя.
        /// </summary>
        /// <value></value>
        int? this[int i, bool isManual = false] { get; set; }

        /// <summary>
        /// Множество перечислимых элементов для "перечислимого" параметра.
        /// </summary>
        /// <value></value>
        ReadOnlyModesCollection<IModesEnumValue> EnumValues { get; }

        /// <summary>
        /// Name-based view of the points, backed by this parameter.
        /// </summary>
        EnumValueStr ValueStr { get; }
    }
}
