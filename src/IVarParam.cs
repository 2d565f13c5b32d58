namespace Renteza.Modes.DomainModel
{
    #region Interfaces (2) 

    public interface IVarParam : IParamBase
    {
        #region Properties (8) 

        /// <summary>
        /// Шаг переменной - Шаг дискретизации для параметра. произвольная константа — определяет размер и физический смысл 
        /// одного интервала для непрерывных параметров. Для дискретных параметров может устанавливаться равным 0.
        /// </summary>
        /// <value></value>
        int Step { get; }

        /// <summary>
        /// i - Вход ( I - input, A – issue, IA) 
        /// Входной или выходной параметр объекта. Определяет, является ли данный параметр исходной информацией (I), 
        /// результатом работы программы (A), или и исходной информацией, и результатом работы (IA).
        /// </summary>
        bool IsInput { get; }

         /// <summary>
        /// i - Входной (I) 
        /// (required) Параметр обязательный. Определяет, является ли параметр обязательным для данного объекта.
        /// </summary>
        bool IsRequired { get; }

        /// <summary>
        /// Не разрешается редактирование данного параметра для пользователя в UI?
        /// </summary>
        bool DontEditInUI { get; }

        #endregion Properties

        /// <summary>
        /// Sets point i; isManual marks the value as entered by hand, which IsManualyEdited
        /// reports.
        /// </summary>
        void SetValue(int i, object value, bool isManual = false);

        /// <summary>
        /// Reads point i as an object; the typed indexers of subinterfaces give typed access.
        /// </summary>
        object GetValue(int i);

        /// <summary>
        /// Number of time points; valid indices run from 0 to PointCount minus 1.
        /// </summary>
        int PointCount { get; }

        /// <summary>
        /// Чистили ли этот указатель, значение которого нужно проверить
        /// </summary>
        /// <param name="i">индекс</param>
        /// <returns>true - чистили</returns>
        bool IsModified(int i);

        /// <summary>
        /// Возвращает значение по умолчанию для "перечислимого" параметра.
        /// </summary>
        object GetDefaultValue();

        /// <summary>
        /// Признак наличия измененных значений пераметра
        /// </summary>
        bool HasChanges { get; }

        /// <summary>
        /// Whether point i was set with isManual true.
        /// </summary>
        bool IsManualyEdited(int i);

        /// <summary>
        /// Whether point i is flagged as commented; SetComment sets or clears the flag.
        /// </summary>
        bool HasComment(int i);

        void SetComment(int i, bool flag);
    }

    #endregion
}
