/*
 * Zone value reported by a time slice; First is the default.
 */
namespace Renteza.Modes.DomainModel
{
    public enum SyncZone
    {
        First,

        Second
    }
}
