namespace Renteza.Modes.DomainModel
{
    /// <summary>
    /// Параметр группового объекта
    /// </summary>
    public interface IParamDefinition : IModesCollectionItem
    {
        /// <summary>
        /// Text for display.
        /// </summary>
        string Description { get; }

        /// <summary>
        /// Значение данного параметра
        /// </summary>
        ModesValueType ValueType { get; }
    }
}
