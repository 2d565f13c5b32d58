/*
 * Typed view of a constant parameter, exposing its value as a string.
 */
namespace Renteza.Modes.DomainModel
{
    public interface IConstParamString : IConstParam
    {
        #region Properties (1) 

        string Value { get; }

        #endregion
    }
}
