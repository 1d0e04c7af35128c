/*
 * Read-only view of a user: an integer Id plus name, description, group name, symbol and barcode
 * strings.
 */
using System;
namespace elmeTia.Utilities.User.Interface
{
    public interface I_User
    {
        Int32 Id { get; }
        string FirstName { get; }
        string LastName { get; }
        string Description { get; }
        string GroupName { get; }
        string Symbol { get; }
        string Barcode { get; }
    }
}
