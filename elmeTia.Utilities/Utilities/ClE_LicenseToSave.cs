namespace elmeTia.Utilities.Utilities
{
	/// <summary>
	/// A licence waiting to be saved, as Cl_LicensesToSave keeps them; no member is used yet.
	/// </summary>
	public class ClE_LicenseToSave
	{
	}
}
