using System.Collections.Generic;
using System.Threading;

namespace Renteza.Modes.DomainModel
{
    /// <summary>
    /// Предоставляет функцмоналтность расчета групповых объектов
    /// </summary>
    public interface ICalc
    {
        /// <summary>
        /// Выполняет расчет полей групп.объекта
        /// </summary>
        /// <param name="genObj"></param>
        void Calculate(IGenObject genObj);

        /// <summary>
        /// Выполняет расчет полей групп.объекта.
        /// </summary>
        /// <param name="rootObjects"></param>
        /// <param name="ignoreCalcFlags"></param>
        /// <param name="cTocken"></param>
        void Calculate(IEnumerable<IGenObject> rootObjects, bool ignoreCalcFlags = false, CancellationToken? cTocken = null);

        /// <summary>
        /// Событие происходит при расчете групп.объекта
        /// </summary>
        event System.EventHandler<CalcEventArgs> GenObjectCalculated;
    }
}
