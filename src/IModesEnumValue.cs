namespace Renteza.Modes.DomainModel
{
    /// <summary>
    /// Интефейс для доступа к константному параметру типа перечисление.
    /// </summary>
    public interface IModesEnumValue : IModesCollectionItem
    {
        /// <summary>
        /// Text for display.
        /// </summary>
        string Description { get; }
    }
}
