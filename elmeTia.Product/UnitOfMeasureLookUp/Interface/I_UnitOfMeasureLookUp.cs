/*
 * Lookup view of units of measure that carries a settable ProductId alongside the base list
 * members.
 */
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Product.Entity;

namespace elmeTia.Product.UnitOfMeasureLookUp.Interface
{
    public interface I_UnitOfMeasureLookUp : I_BaseList<ClE_UnitOfMeasure>
    {
        int ProductId { get; set; }
    }
}
