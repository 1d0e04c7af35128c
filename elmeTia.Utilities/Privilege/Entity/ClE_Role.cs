namespace elmeTia.Utilities.Privilege.Entity
{
	/// <summary>
	/// A user role, as the role contracts hand it out; no member is used yet.
	/// </summary>
	public class ClE_Role
	{
	}
}
