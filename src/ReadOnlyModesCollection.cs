using System;
using System.Collections.Generic;
using System.Linq;

namespace Renteza.Modes.DomainModel
{
    /// <summary>
    /// Класс для содержания read-only коллекции
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class ReadOnlyModesCollection<T> : IEnumerable<T> where T : IModesCollectionItem
    {
        private ModesCollection<T> _collection;


        /// <summary>
        /// Wraps the given collection without copying, so later changes to it show through here.
        /// </summary>
        public ReadOnlyModesCollection(ModesCollection<T> coll)
        {
            // A null source is refused at once rather than failing on first use.
            if (coll == null)
                throw new ArgumentNullException();

            _collection = coll;
        }

        /// <summary>
        /// Builds its own collection from the items, so duplicate ids or names throw here; a null
        /// sequence throws too.
        /// </summary>
        public ReadOnlyModesCollection(IEnumerable<T> coll)
        {
            _collection = new ModesCollection<T>(coll);
        }

        public T this[int id]
        {
            // Throws for an unknown id, as the wrapped collection does.
            get { return _collection[id]; }
        }

        /// <summary>
        /// Есть ли в коллекции элемент с определенным идентификатором
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool Contains(int id)
        {
            return _collection.Contains(id);
        }

        /// <summary>
        /// Есть ли в коллекции элемент с определенным именем
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public bool Contains(string name)
        {
            return _collection.Contains(name);
        }

        /// <summary>
        /// Поиск элемента в ассоциативном словаре по имени
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public T this[string name]
        {
            // Throws for an unknown name, as the wrapped collection does.
            get { return _collection[name]; }
        }

        #region IEnumerable<T> Members

        public IEnumerator<T> GetEnumerator()
        {
            return _collection.GetEnumerator();
        }

        /// <summary>
        /// Метод TryGetValue возвращает true, если словарь содержит 
        /// искомый элемент; в out-параметр value заносится найденное 
        /// значение для указанного ключа.
        /// </summary>
        /// <param name="name"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public bool TryGetValue(string name, out T value)
        {
            return _collection.TryGetValue(name, out value);
        }

        /// <summary>
        /// Метод TryGetValue возвращает true, если словарь содержит 
        /// искомый элемент; в out-параметр value заносится найденное 
        /// значение для указанного ключа.
        /// </summary>
        /// <param name="id"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public bool TryGetValue(int id, out T value)
        {
            return _collection.TryGetValue(id, out value);
        }

        #endregion

        #region IEnumerable<T> Members

        public int Count
        {
            get { return _collection.Count; }
        }

        #endregion

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return _collection.GetEnumerator();
        }

        #endregion

        /// <summary>
        /// Поиск по индексу
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public T ElementAtIndex(int index)
        {
            // Index is position in insertion order, not an id.
            return _collection.ElementAtIndex(index);
        }
    }
}
