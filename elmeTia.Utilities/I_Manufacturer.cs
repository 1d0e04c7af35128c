/*
 * Read-only contact details of a manufacturer: name, address, two phones, fax, email and web
 * address.
 */
namespace elmeTia.Utilities
{
    public interface I_Manufacturer
    {
        string Address { get; }
        string Email { get; }
        string WWW { get; }
        string Phone2 { get; }
        string Phone1 { get; }
        string Name { get; }
        string Fax { get; }
    }
}
