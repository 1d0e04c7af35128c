/*
 * One point entry for a customer and pool, linked to a program, a document and a worker, with a
 * type and a description. The virtual Program property lets Entity Framework lazily load the
 * owning program.
 */
using System;

namespace ProgramLojalnosciowyModel
{
    public class ClE_PointLog
    {
        public int Id { get; set; }
        public DateTime? Date { get; set; }
        public int? ProgramId { get; set; }
        public int? CustomerId { get; set; }
        public int? DocumentId { get; set; }
        public int? PoolId { get; set; }
        public int? Points { get; set; }
        public short? Type { get; set; }
        public string Desc { get; set; }
        public DateTime? Timestamp { get; set; }
        public int? WorkerId { get; set; }

        public virtual ClE_Program Program { get; set; }
    }
}
