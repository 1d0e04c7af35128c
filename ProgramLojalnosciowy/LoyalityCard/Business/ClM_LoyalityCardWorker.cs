/*
 * Lists the workers of a given customer through a Cl_Model that each instance creates in its
 * constructor and releases in Dispose.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ProgramLojalnosciowyModel;


namespace ProgramLojalnosciowy.LoyalityCard.Business
{
    class ClM_LoyalityCardWorker : IDisposable
    {
        #region variables

        private Cl_Model vrcModel;

        #endregion

        #region constructors

        public ClM_LoyalityCardWorker()
        {
            vrcModel = new Cl_Model();
        }

        #endregion

        #region destructors

        public void Dispose()
        {
            if (vrcModel != null)
            {
                vrcModel.Dispose();
                // Clearing the field makes a second Dispose call skip the model.
                vrcModel = null;
            }
        }

        #endregion

        #region public methods

        public ICollection<ClE_Worker> GetWorkersList(int vrpCustomerId)
        {
            // A customer id of zero or below returns a new empty list without querying; otherwise
            // the matching workers are copied into a new list.
            if (vrpCustomerId > 0)
            {                
                return vrcModel.Worker.Where(l => l.CustomerId == vrpCustomerId).ToList();
            }
            else
            {
                return new List<ClE_Worker>();
            }
        }

        #endregion
    }
}
