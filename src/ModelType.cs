/*
 * Model types a time slice can have; None is zero.
 */
namespace Renteza.Modes.DomainModel
{
    public enum ModelType
    {
        None = 0,

        M53500 = 1,

        M53101 = 2
    }
}
