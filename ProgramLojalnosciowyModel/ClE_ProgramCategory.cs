/*
 * Gives a program a bonus value for one category, by required ids.
 */
namespace ProgramLojalnosciowyModel
{
	public class ClE_ProgramCategory
	{
		public int Id { get; set; }
		public int ProgramId { get; set; }
		public int CategoryId { get; set; }
		public int Bonus { get; set; }
		public virtual ClE_Program Program { get; set; }
	}
}
