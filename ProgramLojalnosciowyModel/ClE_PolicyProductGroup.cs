/*
 * Links a policy to one product group by nullable ids, with a timestamp.
 */
using System;

namespace ProgramLojalnosciowyModel
{
    public class ClE_PolicyProductGroup
    {
        public int Id { get; set; }
        public int? PolicyId { get; set; }
        public int? ProductGroupId { get; set; }
        public DateTime? Timestamp { get; set; }
        public virtual ClE_Policy Policy { get; set; }
    }
}
