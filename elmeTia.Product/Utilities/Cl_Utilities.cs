/*
 * Enumerations for product type, whose values are distinct bits, and for status, where Any = 2
 * follows Active and Blocked.
 */
using elmeTia.Product.Interface;

namespace elmeTia.Product.Utilities
{
    /// <summary>
    /// Because each value is a distinct bit, OR-ing Product and Package gives 5, which equals no
    /// single member.
    /// </summary>
    public enum E_ProductType
    {
        Product = 1,
        Service = 2,
        Package = 4,
        Set = 8
    }

    public enum E_Status
    {
        Active = 0,
        Blocked = 1,
        Any = 2
    }
}
