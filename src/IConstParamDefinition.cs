namespace Renteza.Modes.DomainModel
{
    /// <summary>
    /// Schema of a constant parameter within an object type.
    /// </summary>
    public interface IConstParamDefinition : IParamDefinition
    {
        #region Properties (1) 

        /// <summary>
        /// Множество перечислимых элементов для "перечислимого" параметра.
        /// </summary>
        /// <value></value>
        ReadOnlyModesCollection<IModesEnumValue> EnumValues { get; }

        #endregion
    }
}
