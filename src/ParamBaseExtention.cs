namespace Renteza.Modes.DomainModel
{
    /// <summary>
    /// Методы расширения для класса параметров
    /// </summary>
    public static class ParamBaseExtention
    {
        /// <summary>
        /// Инициализации переменной определенным значением
        /// </summary>
        /// <param name="varParam"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public static IVarParam InitializeWithValue(this IVarParam varParam, object value)
        {
            // Every point from 0 to PointCount minus 1 gets the same value; zero points leaves the
            // parameter untouched.
            for (int i = 0; i < varParam.PointCount; i++)
            {
                varParam.SetValue(i, value);
            }
            // Returns the same instance so the call can be chained.
            return varParam;
        }

    }
}
