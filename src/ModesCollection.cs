using System.Collections.Generic;

namespace Renteza.Modes.DomainModel
{
    /// <summary>
    /// Класс коллекции сущностей содержащий в себе функционал быстрого поиска по их идентификатору и имени
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class ModesCollection<T> : IEnumerable<T> where T : IModesCollectionItem
    {
        /// <summary>
        /// Список сущностей
        /// </summary>
        protected List<T> _items = new List<T>();

        /// <summary>
        /// Словарь для быстрого поиска по идентификатору
        /// </summary>
        protected Dictionary<int, T> _itemIds = new Dictionary<int, T>();

        /// <summary>
        /// Словарь для быстрого поиска по имени
        /// </summary>
        protected Dictionary<string, T> _itemNames = new Dictionary<string, T>();

        /// <summary>
        /// Инициализация новой пустой коллекции
        /// </summary>
        public ModesCollection()
        {
        }

        /// <summary>
        /// Инициализация новой непустой коллекции
        /// </summary>
        /// <param name="coll"></param>
        public ModesCollection(IEnumerable<T> coll)
        {
            // Throws on duplicate ids or names, like AddRange.
            AddRange(coll);
        }

        /// <summary>
        /// Очистка коллекции
        /// </summary>
        public void Clear()
        {
            // The list and both lookups must be cleared together so that they stay in step.
            _items.Clear();
            _itemIds.Clear();
            _itemNames.Clear();
        }

        public T this[int id]
        {
            // Throws KeyNotFoundException for an unknown id; TryGetValue avoids that.
            get { return _itemIds[id]; }
        }

        /// <summary>
        /// Есть ли в коллекции элемент с идентификатором
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool Contains(int id)
        {
            return _itemIds.ContainsKey(id);
        }

        /// <summary>
        /// Есть ли в коллекции элемент с именем
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public bool Contains(string name)
        {
            return _itemNames.ContainsKey(name);
        }

        public T this[string name]
        {
            // Throws for an unknown name; a null name throws ArgumentNullException.
            get { return _itemNames[name]; }
        }

        /// <summary>
        /// Добавление элемента в коллекцию
        /// </summary>
        /// <param name="item"></param>
        public void Add(T item)
        {
            // Ids and names must both be unique and names not null; both lookups are checked
            // before anything is added, so a refused item leaves the collection as it was.
            if (_itemIds.ContainsKey(item.Id) || _itemNames.ContainsKey(item.Name))
            {
                throw new System.ArgumentException("An item with the same id or name is already in the collection.");
            }
            _items.Add(item);
            _itemIds.Add(item.Id, item);
            _itemNames.Add(item.Name, item);
        }

        /// <summary>
        /// Удаление элемента из коллекции
        /// </summary>
        /// <param name="item"></param>
        public void Remove(T item)
        {
            // Removing by the item's current Id and Name; if either changed since Add, the old
            // lookup entry stays.
            _items.Remove(item);
            _itemIds.Remove(item.Id);
            _itemNames.Remove(item.Name);
        }

        /// <summary>
        /// Добавление коллеции элементов в коллекцию
        /// </summary>
        /// <param name="items"></param>
        public void AddRange(IEnumerable<T> items)
        {
            // Each item goes through Add, so the input is enumerated once and a duplicate part way
            // throws with the items before it in both the list and the lookups.
            foreach (T item in items)
            {
                Add(item);
            }
        }

        #region IEnumerable<T> Members

        /// <summary>
        /// Enumerates in insertion order, not by id or name.
        /// </summary>
        public IEnumerator<T> GetEnumerator()
        {
            return _items.GetEnumerator();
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
            return _itemNames.TryGetValue(name, out value);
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
            return _itemIds.TryGetValue(id, out value);
        }

        #endregion

        #region IEnumerable<T> Members

        /// <summary>
        /// Counts the items in the list.
        /// </summary>
        public int Count
        {
            get { return _items.Count; }
        }

        #endregion

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return _items.GetEnumerator();
        }

        #endregion

        /// <summary>
        /// Поиск по индексу
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public T ElementAtIndex(int index)
        {
            // Position in insertion order, not an id; out of range throws
            // ArgumentOutOfRangeException.
            return _items[index];
        }

    }
}
