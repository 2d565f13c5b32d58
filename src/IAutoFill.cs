using System.Collections.Generic;

namespace Renteza.Modes.DomainModel
{
    /// <summary>
    /// Интерфейс для авто заполнения данных для груп.объектов не имеющих соотв.измерений(для M53101).
    /// </summary>
    public interface IAutoFill
    {
        /// <summary>
        /// Авто заполнение входных параметров TU2, Q103, Q104 для объектов цикла.
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="parameterName"></param>
        /// <param name="parameterValue"></param>
        /// <returns></returns>
        IDictionary<string, object> GetValues(IGenObject obj, string parameterName, object parameterValue);
    }
}
