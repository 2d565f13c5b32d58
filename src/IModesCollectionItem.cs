namespace Renteza.Modes.DomainModel
{
    #region Interfaces (1) 

    /// <summary>
    /// Items held in ModesCollection, which indexes them by both keys below.
    /// </summary>
    public interface IModesCollectionItem
    {
        #region Properties (2) 

        /// <summary>
        /// Идентификатор элемента
        /// </summary>
        /// <value></value>
        int Id { get; }

        /// <summary>
        /// Имя элемента
        /// </summary>
        /// <value></value>
        string Name { get; }

        #endregion
    }

    #endregion
}
