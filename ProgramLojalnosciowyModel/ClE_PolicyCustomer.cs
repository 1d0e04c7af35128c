/*
 * Join row linking one policy to one customer by required ids.
 */
namespace ProgramLojalnosciowyModel
{
    public class ClE_PolicyCustomer
    {
        public int Id { get; set; }
        public int PolicyId { get; set; }
        public int CustomerId { get; set; }
        public virtual ClE_Policy Policy { get; set; }
    }
}
