using System;

namespace Renteza.Modes.DomainModel
{
    /// <summary>
    /// Ключ(значения которых) по которому производится сортировка групповых объектов
    /// </summary>
    public class GenObjSortKey : IComparable<GenObjSortKey>
    {
        /// <summary>
        /// Значение порядка следования в дереве групповых объектов
        /// </summary>
        public int Order { get; set; }

        /// <summary>
        /// Имя объекта
        /// </summary>
        public String Name { get; set; }

        #region IComparable<GenObjSortKey> Members

        /// <summary>
        /// Orders by Order first, then by Name; any key sorts after null.
        /// </summary>
        public int CompareTo(GenObjSortKey other)
        {
            if (other == null)
                return 1;

            if (Order > other.Order)
                return 1;

            if (Order < other.Order)
                return -1;

            // A culture-sensitive string comparison, where a null name sorts first.
            return string.Compare(Name, other.Name);
        }

        #endregion
    }
}
