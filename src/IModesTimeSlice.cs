/*
 * A data slice holding the tree of group objects, together with settings for where its values came
 * from and the time range and grid they cover; it can be deep-copied and can have its modification
 * flags reset.
 */
using System;
using System.Collections.ObjectModel;

namespace Renteza.Modes.DomainModel
{
    public interface IModesTimeSlice
    {
        ReadOnlyCollection<IGenObject> GenTree { get; }

        ValueSource SliceValueSource { get; }

        ModelType ModelType { get; }

        DateTime? DtFrom { get; }

        DateTime? DtTo { get; }

        int GridStep { get; }

        /// <summary>
        /// Создает копию данного среза(глубокую)
        /// </summary>
        /// <returns></returns>
        IModesTimeSlice Clone();

        /// <summary>
        /// Сбросить признаки модификации.
        /// </summary>
        void ResetModificationFlags();

        SyncZone SyncZone { get; }

    }
}
