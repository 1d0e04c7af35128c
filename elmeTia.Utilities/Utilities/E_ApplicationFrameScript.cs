/*
 * Script areas numbered 0 to 16 without gaps, with ApplicationFrame at 0 and so the default value.
 * Because the values are explicit, reordering the members leaves them unchanged.
 */
namespace elmeTia.Utilities.Utilities
{
    public enum E_ApplicationFrameScript
    {
        ApplicationFrame = 0, 
        Attributes = 1, 
        Controls = 2, 
        Currency = 3, 
        Customer = 4, 
        Department = 5, 
        Dictionary = 6, 
        Document = 7, 
        FilesLibrary = 8, 
        ObjectCatalog = 9, 
        PeriodEditTypeAccounting = 10, 
        Product = 11, 
        Subgroup = 12, 
        Supergroup = 13, 
        Translation = 14, 
        Utilities = 15, 
        Warehouse = 16
    }
}
