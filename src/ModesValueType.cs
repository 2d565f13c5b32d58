namespace Renteza.Modes.DomainModel
{
    /// <summary>
    /// Типы применяемые для параметров групп.объектов
    /// </summary>
    public enum ModesValueType
    {
        Double = 1,

        Int = 2,

        Boolean = 3,

        String = 4,

        Reference = 5,

        /// <summary>
        /// Kept apart from the scalar values so that enumeration parameters are easy to tell apart.
        /// </summary>
        Enum = 100
    }
}
