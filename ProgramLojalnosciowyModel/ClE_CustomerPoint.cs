/*
 * One customer points row in a pool, with nullable ids, a 64-bit point count, a timestamp and a
 * worker id.
 */
using System;

namespace ProgramLojalnosciowyModel
{
    public class ClE_CustomerPoint
    {
        public int Id { get; set; }
        public int? CustomerId { get; set; }    
        public int? PoolId { get; set; }
        public long? Points { get; set; }
        public DateTime? Timestamp { get; set; }
        public int? WorkerId { get; set; }
    }
}
