namespace elmeTia.Utilities.User.Utilities
{
    /// <summary>
    /// The host's operator that the session logged in with.
    /// </summary>
    public class Cl_LoginUser : I_LoginUser
    {
        public int Id { get; set; }
        public string FullName { get; set; }
        public string Password { get; set; }
        public string Login { get; set; }
    }
}
