/*
 * Typed view of a constant parameter, exposing its value as a nullable double.
 */
namespace Renteza.Modes.DomainModel
{
    public interface IConstParamDouble : IConstParam
    {
        #region Properties (1) 

        double? Value { get; }

        #endregion
    }
}
