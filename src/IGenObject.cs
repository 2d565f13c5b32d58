using System.Collections.ObjectModel;

namespace Renteza.Modes.DomainModel
{
    /// <summary>
    /// Group object of a time slice with constant and time-step parameters, check results and child
    /// objects.
    /// </summary>
    public interface IGenObject
    {
        /// <summary>
        /// Whether data changed since modification flags were last reset.
        /// </summary>
        bool IsModified { get; }

        /// <summary>
        /// Получить параметр по имени. 
        /// Если и константный и перемнный есть с таким именем, перемнный имеет приоритет.
        /// Если constParam имеет значение true, то все-равно вернется док. переменный параметр. Со значением null.
        /// </summary>
        /// <param name="parameterName"></param>
        /// <param name="constParam"></param>
        /// <returns></returns>
        IParamBase this[string parameterName, bool constParam = false] { get; }

        /// <summary>
        /// Parameters holding one value for the whole slice.
        /// </summary>
        ReadOnlyModesCollection<IConstParam> ConstParams { get; }

        /// <summary>
        /// Parameters holding a value per time point.
        /// </summary>
        ReadOnlyModesCollection<IVarParam> VarParams { get; }

        /// <summary>
        /// Возвращает описание типа объекта.
        /// </summary>
        /// <value>Объект, представляющий тип.</value>
        IGenObjectType GenObjType { get; }

        /// <summary>
        /// Результаты данной проверки груп.объекта
        /// </summary>
        ReadOnlyCollection<CheckDataResult> CheckResults { get; }

        /// <summary>
        /// Adds a finding; a null idParam refers to the object itself.
        /// </summary>
        void SetCheckResult(int? idParam, int timeInterval, CheckResultType checkResultType, int errorCode, bool onlySoCheck = false);

        /// <summary>
        /// Дочерние объекты.
        /// </summary>
        /// <value></value>
        ReadOnlyCollection<IGenObject> Children { get; }

        /// <summary>
        /// Inner identifier, the same as CheckDataResult.IdInner.
        /// </summary>
        int IdInner { get; }

        string Description { get; }

        /// <summary>
        /// Имеет ли данный груп. объект ошибки
        /// </summary>
        bool HasError { get; }

        /// <summary>
        /// Имеется ли какие либо предупреждения в груп.объекте
        /// </summary>
        bool HasWarning { get; }

        /// <summary>
        /// Макс.количество указателей груп.объекта
        /// </summary>
        int MaxPointCount { get; }

        /// <summary>
        /// Имя групп. объекта
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Требуется ли расчет для данного объекта
        /// Устанавливается внешним модулем. В этом модуле используется для отображения в UI красных кружочков, для индикации расчетных объектов. Больше нигде не используется.
        /// </summary>
        bool NeedsCalc { get; set; }

        /// <summary>
        /// Требуется ли проврка для данного объекта
        /// Устанавливается внешним модулем. В этом модуле используется для отображения в UI красных кружочков, для индикации объектов с ошибками. Больше нигде не используется.
        /// </summary>
        bool NeedsCheck { get; set; }

        /// <summary>
        /// Removes the stored findings.
        /// </summary>
        void ClearCheckResults();

        /// <summary>
        /// Родительский объект для данного.
        /// </summary>
        /// <value></value>
        IGenObject Owner { get; }

        /// <summary>
        /// Срез данных, содержащий данный объект
        /// </summary>
        /// <value>Объект, реализующий срез данных.</value>
        IModesTimeSlice TimeSlice { get; }

        /// <summary>
        /// Position among siblings, the same value GenObjSortKey sorts by first.
        /// </summary>
        int Order { get; }

        /// <summary>
        /// Возвращает константный параметр по его идентификатору
        /// </summary>
        /// <param name="idParam">идентификатор</param>
        /// <returns>параметр</returns>
        IConstParam GetConstParam(int idParam);

        /// <summary>
        /// Возвращает константный параметр по имени типа параметра
        /// </summary>
        /// <param name="paramName">имя термина параметра</param>
        /// <returns>параметр</returns>
        IConstParam GetConstParam(string paramName);

        /// <summary>
        /// Возвращает переменный параметр по его идентификатору
        /// </summary>
        /// <param name="idParam">идентификатор</param>
        /// <returns>параметр</returns>
        IVarParam GetVarParam(int idParam);

        /// <summary>
        /// Возвращает переменный параметр по имени типа параметра
        /// </summary>
        /// <param name="paramName">имя термина параметра</param>
        /// <returns>параметр</returns>
        IVarParam GetVarParam(string paramName);

        /// <summary>
        /// Имеет ли данный груп. объект какие либо данные. Рекурсивно по дочерним объектам.
        /// </summary>
        /// <param name="checkManual">Учитывать ли данные введенные вручную</param>
        /// <param name="checkCalcParams">Учитывать ли данные рассчетных параметров</param>
        /// <returns></returns>
        bool HasData(bool checkManual = true, bool checkCalcParams = true);
    }
}
