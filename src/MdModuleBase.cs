/*
 * Helpers for check and calculation modules that clear an object's check results or set its
 * NeedsCheck and NeedsCalc flags; each one does nothing when the object passed is null, so callers
 * need no null check.
 */
namespace Renteza.Modes.DomainModel
{
    /// <summary>
    /// Базовый класс для модулей проверки и расчета
    /// </summary>
    public class MdModuleBase
    {
        protected void ClearCheckResults(IGenObject genObj)
        {
            if (genObj != null)
            {
                genObj.ClearCheckResults();
            }
        }

        protected void SetNeedsCheck(IGenObject genObj, bool val)
        {
            if (genObj != null)
            {
                genObj.NeedsCheck = val;
            }
        }

        protected void SetNeedsCalc(IGenObject genObj, bool val)
        {
            if (genObj != null)
            {
                genObj.NeedsCalc = val;
            }
        }
    }
}
