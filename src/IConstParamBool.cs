/*
 * Typed view of a constant parameter, exposing its value as a nullable bool.
 */
namespace Renteza.Modes.DomainModel
{
    #region Interfaces (1) 

    public interface IConstParamBool : IConstParam
    {
        #region Properties (1) 

        bool? Value { get; }

        #endregion
    }

    #endregion
}
