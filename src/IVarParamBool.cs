/*
 * Variable parameter holding a nullable bool at each point, read and written by point index i,
 * plus a default value.
 */
namespace Renteza.Modes.DomainModel
{
    #region Interfaces (1) 

    public interface IVarParamBool : IVarParam
    {

         /// <summary>
        /// Значение по умолчанию.
        /// </summary>
        bool? DefaultValue { get; }
        
        bool? this[int i, bool isManual = false] { get; set; }

    }

    #endregion
}
