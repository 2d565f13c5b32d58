/*
 * Sorts an ObservableCollection in place through Move calls, so observers get move notifications
 * instead of a rebuilt list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;

namespace Renteza.Modes.DomainModel
{
    public static class Extensions
    {
        public static void Sort<T>(this ObservableCollection<T> collection) where T : IComparable
        {
            List<T> sorted = collection.OrderBy(x => x).ToList();
            for (int i = 0; i < sorted.Count(); i++)
            {
                int index = i;
                // Searches from i onward, since the slots before i already hold their sorted
                // items.
                while (!EqualityComparer<T>.Default.Equals(collection[index], sorted[i]))
                    index++;
                collection.Move(index, i);
            }
        }
    }
}
