/*
 * Looks up a product's group through its own Cl_Model instance, which Dispose releases.
 */
using elmeTia.API;
using System;
using System.Linq;
using ProgramLojalnosciowyModel;
using ProgramLojalnosciowyCommon;

namespace ProgramLojalnosciowy.CalculationPoints.Business
{
    internal class ClM_Product : IDisposable
    {
        Cl_Model vrcModel;
        public ClM_Product()
        {

            vrcModel = new Cl_Model();
        }
        public int GetProductGroupId(int vrpProductId)
        {
            // Single throws unless exactly one row comes back, and Value throws when that row
            // holds null, so a missing group never becomes a number.
            return vrcModel.GetProductGroupId(vrpProductId).Single().Value;

        }
        

        public void Dispose()
        {
            if (vrcModel != null)
            {

                vrcModel.Dispose();
            }
        }

    }
}
