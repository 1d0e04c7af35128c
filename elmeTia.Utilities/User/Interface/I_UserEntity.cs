/*
 * Settable user record fields: identity and login data, status, cash register and warehouse ids,
 * program, remote work flag, employee, composition and group ids, and contact fields. Unlike
 * I_User, every member has a setter, so all fields can be assigned as well as read.
 */
namespace elmeTia.Utilities.User.Interface
{
    public interface I_UserEntity
    {
        int Id { get; set; }
        string Identyfikator { get; set; }
        string Surname { get; set; }
        string Name { get; set; }
        string Login { get; set; }
        string Password { get; set; }
        bool Status { get; set; }
        int CashRegisterId { get; set; }
        bool CashRegisterBlockade { get; set; }
        int WarhouseId { get; set; }
        int Program { get; set; }
        bool RemoteWork { get; set; }
        int EmployeeId { get; set; }
        int CompositionId { get; set; }
        int GroupId { get; set; }
        string EMail { get; set; }
        string GaduGadu { get; set; }
        string Skype { get; set; }
    }
}
