/*
 * Origin of a slice's values; no member is zero, so default(ValueSource) has no name.
 */
namespace Renteza.Modes.DomainModel
{
    public enum ValueSource
    {
        Station = 1,

        SO = 2
    }
}
