namespace Renteza.Modes.DomainModel
{
    /// <summary>
    /// Виртуальный (переменный) параметр типа double
    /// </summary>
    public interface IVarParamDouble : IVarParam
    {
        /// <summary>
        /// Значение по умолчанию.
        /// </summary>
        double? DefaultValue { get; }
        
        /// <summary>
        /// Получить или установить значение указателя
        /// </summary>
        /// <value></value>
        double? this[int i, bool isManual = false] { get; set; }
    }
}
