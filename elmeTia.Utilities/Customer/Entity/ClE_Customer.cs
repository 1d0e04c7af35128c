namespace elmeTia.Customer.Entity
{
	/// <summary>
	/// Kontrahent systemu.
	/// </summary>
	public class ClE_Customer
	{
		public int Id { get; set; }
	}
}
