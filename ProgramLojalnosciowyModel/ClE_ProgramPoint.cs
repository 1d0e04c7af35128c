/*
 * One program point entry for a customer and document in a required pool. It holds both Points and
 * RemainingPoints, along with a type, a worker and a timestamp.
 */
using System;

namespace ProgramLojalnosciowyModel
{
    public class ClE_ProgramPoint
    {
        public int Id { get; set; }
        public int? ProgramId { get; set; }
        public int? CustomerId { get; set; }
        public int? DocumentId { get; set; }
        public int PoolId { get; set; }
        public int? Points { get; set; }
        public int? RemainingPoints { get; set; }
        public DateTime? Timestamp { get; set; }
        public int? WorkerId { get; set; }
        public int? Type { get; set; }
        public virtual ClE_Program Program { get; set; }

    }
}
