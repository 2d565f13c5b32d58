/*
 * Holds one check finding for the object with IdInner, with an optional parameter, an interval
 * range, an error code and a severity.
 */
namespace Renteza.Modes.DomainModel
{
    public class CheckDataResult
    {
        public int IdInner { get; set; }

        public int? IdParam { get; set; }

        public int TimeInterval { get; set; }
        public int TimeIntervalEnd { get; set; }

        public int ErrorCode { get; set; }

        public bool OnlySoCheck { get; set; }

        public CheckResultType CheckResultType { get; set; }
    }
}
