/*
 * Severity of a check finding; Error is the default zero value.
 */
namespace Renteza.Modes.DomainModel
{
    public enum CheckResultType
    {
        Error,

        Warning
    }
}
