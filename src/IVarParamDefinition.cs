namespace Renteza.Modes.DomainModel
{
    /// <summary>
    /// Определения виртуального (переменного) параметра
    /// </summary>
    public interface IVarParamDefinition : IParamDefinition
    {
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
        /// Число указателей.
        /// </summary>
        int PointCount { get; }


        /// <summary>
        /// Множество перечислимых элементов для "перечислимого" параметра.
        /// </summary>
        /// <value></value>
        ReadOnlyModesCollection<IModesEnumValue> EnumValues { get; }
    }
}
