/*
 * Document types with explicit, non-contiguous values; since each number is fixed, reordering the
 * members does not change them.
 */
namespace elmeTia.Utilities.Sphere.Utilities
{
    public enum E_SphereDocumentType
    {
        SI = 2, 
        WT = 9, 
        WR = 10, 
        WS = 11, 
        GRN = 12, 
        GIN = 13, 
        SO = 15, 
        PO = 16,
        BoS = 21,
        BoSN = 212
    }
}
