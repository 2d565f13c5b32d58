/*
 * Typed view of a constant parameter, exposing its value as a nullable int.
 */
namespace Renteza.Modes.DomainModel
{
    public interface IConstParamInt : IConstParam
    {
        int? Value { get; }
    }
}
