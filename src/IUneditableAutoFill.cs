using System.Collections.Generic;

namespace Renteza.Modes.DomainModel
{
    /// <summary>
    /// Авто ввод данных для недоступных входных параметров
    /// </summary>
    public interface IUneditableAutoFill
    {
        /// <summary>
        /// Returns parameter names mapped to values for one time interval of the object.
        /// </summary>
        IDictionary<string, object> GetValues(IGenObject obj, string parameterName, int timeInterval);
    }
}
