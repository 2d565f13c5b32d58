namespace Renteza.Modes.DomainModel
{
    /// <summary>
    /// Описывает тип группового объекта.
    /// </summary>
    public interface IGenObjectType : IModesCollectionItem
    {
        /// <summary>
        /// Признак идивидуальности объекта.
        /// </summary>
        /// <value></value>
        bool IsInfrangible { get; }

        /// <summary>
        /// Text for display.
        /// </summary>
        string Description { get; }

        /// <summary>
        /// Множество констант.
        /// </summary>
        /// <value></value>
        ReadOnlyModesCollection<IConstParamDefinition> ConstParams { get; }

        /// <summary>
        /// Множество переменных.
        /// </summary>
        /// <value></value>
        ReadOnlyModesCollection<IVarParamDefinition> VarParams { get; }
    }
}
