/*
 * Worker linked to a customer id, with a first and last name.
 */
namespace ProgramLojalnosciowyModel
{
	public class ClE_Worker
	{
		public int Id { get; set; }
		public int CustomerId { get; set; }
		public string FirstName { get; set; }
		public string LastName { get; set; }
	}
}
