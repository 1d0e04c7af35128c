namespace elmeTia.Utilities.Privilege.Utilities
{
	/// <summary>
	/// A set of privileges, as the privilege contracts hand them out; no member is used yet.
	/// </summary>
	public class Cl_PrivilegeContainer
	{
	}
}
