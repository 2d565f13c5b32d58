/*
 * Variable parameter holding a string at each point, with a default value.
 */
namespace Renteza.Modes.DomainModel
{
    public interface IVarParamString : IVarParam
    {

         /// <summary>
        /// Значение по умолчанию.
        /// </summary>
        string DefaultValue { get; }

        string this[int i, bool isManual = false] { get; set; }

    }
}
