/*
 * Builds a small set of enumeration values and shows the ways to read them back. Three values go
 * into a ModesCollection out of id order. One is fetched by its Id and one by its Name, and a
 * read-only view is wrapped around the same collection. The names are then copied into an
 * ObservableCollection and sorted there, which leaves the original collection in insertion order.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace Renteza.Modes.DomainModel.Example
{
    /// <summary>
    /// The caller's part: one enumeration value.
    /// </summary>
    public class EnumValue : IModesEnumValue
    {
        /// <summary>
        /// Fixes all three values at construction, since the private setters are not called
        /// anywhere else.
        /// </summary>
        public EnumValue(int id, string name, string description)
        {
            Id = id;
            Name = name;
            Description = description;
        }

        public int Id { get; private set; }

        public string Name { get; private set; }

        public string Description { get; private set; }
    }

    public static class Program
    {
        public static void Main()
        {
            ModesCollection<IModesEnumValue> values = new ModesCollection<IModesEnumValue>();
            values.Add(new EnumValue(3, "Working", "Unit in operation"));
            values.Add(new EnumValue(1, "Repair", "Unit under repair"));
            values.Add(new EnumValue(2, "Reserve", "Unit held in reserve"));

            // The int indexer looks up by Id rather than by position, so this finds "Repair" even
            // though it was added second.
            Console.WriteLine("Id 1: " + values[1].Name);
            IModesEnumValue reserve = values["Reserve"];
            Console.WriteLine("Name Reserve: id " + reserve.Id + ", " + reserve.Description);

            ReadOnlyModesCollection<IModesEnumValue> readOnly = new ReadOnlyModesCollection<IModesEnumValue>(values);
            // ElementAtIndex is positional, so index 0 is the first value added, "Working", not
            // the lowest id.
            Console.WriteLine("Read-only view holds " + readOnly.Count + " values, first " + readOnly.ElementAtIndex(0).Name);

            ObservableCollection<string> names = new ObservableCollection<string>(values.Select(v => v.Name));
            names.Sort();
            Console.WriteLine("Sorted names: " + string.Join(", ", names));
        }
    }
}
