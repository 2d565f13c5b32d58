/*
 * Common base of constant and variable parameters, linking each one to its owning object.
 */
namespace Renteza.Modes.DomainModel
{
    public interface IParamBase : IModesCollectionItem
    {
        string Description { get; }

        ModesValueType ValueType { get; }

        IGenObject Owner { get; }
    }
}
