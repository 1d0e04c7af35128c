/*
 * Adds to the base list view the ShowDefaultValue flag that product lookup presenters read when
 * they filter their data.
 */
using elmeTia.Controls.BaseForms.Interface;

namespace elmeTia.Product.Interface
{
    public interface I_ProductLookupView<T> : I_BaseList<T> where T : class
    {
        bool ShowDefaultValue { get; set; }
    }
}
