/*
 * Contract for an attribute picker: the presenter supplies the attributes, then reads back the
 * selected list, a single choice and the IsAny flag.
 */
using elmeTia.Product.Entity;
using System.Collections.Generic;

namespace elmeTia.Product.Presenter.Interface
{
    public interface I_AttributeSelect
    {
        List<ClE_ProdAttribute> AttributeDataSource { set; }
        List<ClE_ProdAttribute> SelectedAttribute { get; }
        ClE_ProdAttribute SingleAttribute { get; }
        bool IsAny { get; set; }
    }
}
