using System.Collections.ObjectModel;

namespace Renteza.Modes.DomainModel
{
    /// <summary>
    /// Параметр константный, который хранит ссылку на групповой объект
    /// </summary>
    public interface IConstParamLink : IConstParam
    {
        #region Properties (1) 

        /// <summary>
        /// Single linked object.
        /// </summary>
        IGenObject Value { get; }

        /// <summary>
        /// All linked objects when the link holds several.
        /// </summary>
        ReadOnlyCollection<IGenObject> Values { get; }

        #endregion
    }
}
