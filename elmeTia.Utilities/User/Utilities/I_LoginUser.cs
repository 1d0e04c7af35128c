/*
 * Read-only login data: id, full name, login and password.
 */
namespace elmeTia.Utilities.User.Utilities
{
    public interface I_LoginUser
    {
        int Id { get; }
        string FullName { get; }
        string Password { get; }
        string Login { get; }
    }
}
