/*
 * Links a policy to an object given by id and type, with a Remove flag kept on the row beside its
 * timestamp.
 */
using System;

namespace ProgramLojalnosciowyModel
{
    public class ClE_PolicyProduct
    {
        public int Id { get; set; }
        public int? PolicyId { get; set; }
        public int? ObjectId { get; set; }
        public int? ObjectType { get; set; }
        public DateTime? Timestamp { get; set; }
        public virtual ClE_Policy Policy { get; set; }
        public bool Remove { get; set; }
    }
}
