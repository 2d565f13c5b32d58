/*
 * Variable parameter holding a nullable int at each point, with a default value and an indexer
 * that takes the point and a manual flag.
 */
namespace Renteza.Modes.DomainModel
{
    #region Interfaces (1) 

    public interface IVarParamInt : IVarParam
    {
        #region Finders (0)

        int? DefaultValue { get; }

        #endregion 

        #region Methods (1) 

        // Public Methods  

        int? this[int i, bool isManual = false] { get; set; }

        #endregion 
    }

    #endregion //Interfaces (1)
}
