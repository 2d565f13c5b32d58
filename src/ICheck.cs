using System.Collections.Generic;
using System.Threading;

namespace Renteza.Modes.DomainModel
{
    /// <summary>
    /// Предоставляет функциональность по проверкам групповых объектов
    /// </summary>
    public interface ICheck
    {
        /// <summary>
        /// Проверяет данные групп.объекта и его дочерних на соответствие модели
        /// </summary>
        /// <param name="genObj"></param>
        /// <param name="timeIndex"></param>
        /// <returns></returns>
        IList<CheckDataResult> CheckGenObject(IGenObject genObj, int? timeIndex = null);

        /// <summary>
        /// Проверяет данные групп.объекта и его дочерних на соответствие модели
        /// </summary>
        /// <param name="rootObjects"></param>
        /// <param name="ignoreCheckFlags"></param>
        /// <param name="cTocken"></param>
        /// <returns></returns>
        IList<CheckDataResult> CheckGenObjects(IEnumerable<IGenObject> rootObjects, bool ignoreCheckFlags = false, CancellationToken? cTocken = null);

        /// <summary>
        /// Событие происходит при проверки групп.объекта
        /// </summary>
        event System.EventHandler<CheckEventArgs> GenObjectChecked;

        /// <summary>
        /// Предоставляет словарь кодов ошибок
        /// </summary>
        /// <returns></returns>
        Dictionary<int, string> GetErrorDictionary();
    }
}
