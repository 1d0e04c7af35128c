/*
 * Fills an attribute selection view from ClM_Attribute. It removes the first dictionary entry when
 * the view's IsAny is false.
 */
using System.Collections.Generic;
using elmeTia.Product.Business;
using elmeTia.Product.Entity;
using elmeTia.Product.Presenter.Interface;
using elmeTia.Utilities;

namespace elmeTia.Product.Presenter
{
    public class Cl_AttributeSelect
    {
        private I_AttributeSelect vrcView;

        public Cl_AttributeSelect(I_AttributeSelect vrpView)
        {
            vrcView = vrpView;
        }

        public void LoadAttribute()
        {
            List<ClE_ProdAttribute> vrlResult = new List<ClE_ProdAttribute>();

            vrlResult = ClM_Attribute.LoadAttributeDictionary(Cl_Connection.Connection, 0);

            // RemoveAt(0) throws ArgumentOutOfRangeException if the dictionary comes back empty.
            if (!vrcView.IsAny)
                vrlResult.RemoveAt(0);

            vrcView.AttributeDataSource = vrlResult;
        }
    }
}
