/*
 * Customer point total per pool, with the pool given by name.
 */
namespace ProgramLojalnosciowyModel
{
    public class ClE_CustomerPointSummary
    {
        public int? CustomerId { get; set; }
        public string Pool { get; set; }
        public long? Points { get; set; }
    }
}
