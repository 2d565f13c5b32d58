using System.Collections.Generic;

namespace Renteza.Modes.DomainModel
{
    /// <summary>
    /// Методы расширения для групповых объектов
    /// </summary>
    public static class GenObjectsExtentions
    {
        /// <summary>
        /// Возвращает список всех подчиненных групповых объектов(глубокое дочернее копирование)
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static IList<IGenObject> GetFlatList(this IGenObject obj)
        {
            // The list starts with the object itself, followed by its descendants depth-first in
            // child order.
            List<IGenObject> objList = new List<IGenObject>();
            AddObjs(obj, objList);
            return objList;
        }

        private static void AddObjs(IGenObject obj, List<IGenObject> objList)
        {
            // The parent is added before its children, so every parent precedes its subtree in the
            // result.
            objList.Add(obj);
            foreach (IGenObject child in obj.Children)
            {
                AddObjs(child, objList);
            }

        }
    }
}
