/*
 * Wraps one Cl_Model instance for the loyalty-point calculation and passes each lookup straight to
 * a model query, copying most results into lists. Add, Delete and AddLogEntry only change the
 * model's tracked sets, so callers must call Save on the same instance before Dispose for those
 * changes to persist. UpdateCardNumber and ProgramPointUpdate call model functions directly rather
 * than touching the tracked sets.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ProgramLojalnosciowyModel;
using ProgramLojalnosciowyCommon;
using System.Data.SqlClient;
using elmeTia.API;

namespace ProgramLojalnosciowy.CalculationPoints.Business
{
    /// <summary>
    /// Keeps one model for its whole lifetime, so changes staged by several Add or Delete calls are
    /// committed by a single Save.
    /// </summary>
    class ClM_CalculationPoints : IDisposable
    {
        private Cl_Model vrcModel;

        public ClM_CalculationPoints()
        {

            vrcModel = new Cl_Model();
        }

        public IEnumerable<ClE_Program> GetProgramList(DateTime vrpDate, decimal vrpValue, bool vrpIsReturn, int vrpWarehouseId, int vrpCustomerId, bool vrpGetActive)
        {
           // ToList runs the query at call time, so enumerating the result later does not go back
           // to the model.
           return vrcModel.GetProgramToCalculateList(vrpDate, vrpValue, vrpIsReturn, vrpWarehouseId, vrpCustomerId, vrpGetActive).ToList();
        }

        public IEnumerable<ClE_Policy> GetPolicyList(int vrpProgramId)
        {
            return vrcModel.GetPolicyByProgramIdList(vrpProgramId).ToList();
        }
        public ClE_ProgramCategory GetProgramCatategory(int vrpProgramId, int vrpDocumentCategoryId)
        {
            // SingleOrDefault yields null when the program has no entry for that document
            // category, and throws if more than one row matches.
            return vrcModel.GetProgramCategoryBonus(vrpProgramId, vrpDocumentCategoryId).SingleOrDefault();
        }
        public IEnumerable<ClE_ProgramPoint> GetProgramPointList(int vrpDocumentId)
        {
            return vrcModel.GetProgramPointList(vrpDocumentId).ToList();
        }
        public IEnumerable<zzs_loh_ProgramPointListByCustomerId_Result> GetProgramPointListByCustomerId(int vrpCustomerId)
        {
            // Returned as the model gives it, without copying into a list, unlike GetProgramList.
            return vrcModel.zzs_loh_ProgramPointListByCustomerId(vrpCustomerId);

        }
        public IEnumerable<ClE_CustomerPoint> GetCustomerPointList(int vrpCustomerId , int vrpWorkerId)
        {
            return vrcModel.GetCustomerPointList(vrpCustomerId , vrpWorkerId);
        }

        /// <summary>
        /// Only stages the insert of a new balance row; nothing reaches the database until Save.
        /// </summary>
        public void AddCustomerPoint(ClE_CustomerPoint vrpCustomerPoint)
        {
            vrcModel.CustomerPoint.Add(vrpCustomerPoint);
        }
        public ClE_CardOwnerData GetCardOwnerData(string vrpCardNumber)
        {
            // Gives null for a card number with no owner, and only the first owner when several
            // rows match.
            return vrcModel.CardOwnerDataGet(vrpCardNumber).FirstOrDefault();
        }

        public IEnumerable<zzs_loy_GetDocumentType_Result> GetDocumentType(int vrpDocumentId)
        {
            return vrcModel.zzs_loy_GetDocumentType(vrpDocumentId);
        }

        public void UpdateCardNumber(string vrpOldCardNumber , string vrpNewCardNumber, string OwnFieldName , int vrpObjectType)
        {
            vrcModel.zzs_loy_UpdateDocumentNumberCard(vrpOldCardNumber, vrpNewCardNumber, OwnFieldName, vrpObjectType);

        }
        public void AddProgramPoint(ClE_ProgramPoint vrpProgramPoint)
        {
            vrcModel.ProgramPoint.Add(vrpProgramPoint);
        }
        public void DeleteProgramPoint(ClE_ProgramPoint vrpProgramPoint)
        {
            // Remove only marks the entity for deletion; it must be tracked by this model, and the
            // row goes at Save.
            vrcModel.ProgramPoint.Remove(vrpProgramPoint);
        }
        public void AddLogEntry(ClE_PointLog vrpPoint)
        {
            vrcModel.PointLog.Add(vrpPoint);
        }
        public void ProgramPointUpdate(int? pp_id, int? pp_prl_id, int? pp_kh_id, int? pp_ku_id, int? pp_dok_id, int? pp_pu_id, int? pp_punkty, int? pp_punktyPozostale, int? pp_typ)
        {
            // Every column is passed as a nullable value straight to the model function, bypassing
            // the ProgramPoint set and its staged changes.
            vrcModel.zzs_loy_ProgramPointUpdate(pp_id, pp_prl_id, pp_kh_id, pp_ku_id, pp_dok_id, pp_pu_id, pp_punkty, pp_punktyPozostale, pp_typ);
        }
        public List<ClE_ProgramPoint> GetProgramPoint()
        {
          // Loads the entire ProgramPoint set, with no filter by document or customer.
          return vrcModel.ProgramPoint.ToList();
        }

        public List<int?> GetRelationDocumentsId(string vrpOwnFieldValue, string vrpOwnFiledName, int? vrpObjectType, int?vrpObjectId)
        {
            return vrcModel.zzs_loy_GetRelationDocumentsId(vrpOwnFieldValue, vrpOwnFiledName, vrpObjectType, vrpObjectId).ToList();
        }
        public List<zzs_loy_GetPointsPrize_Result> GetPointsPrize(int vrpCustomerId, int vrpPoolId, int vrpTypeId, int vrpObjectTypeId)
        {
            return vrcModel.zzs_loy_GetPointsPrize(vrpCustomerId, vrpPoolId, vrpTypeId, vrpObjectTypeId).ToList();
        }
        public List<int?> GetDocumentsByCardNumber(string vrpCardNumber, string vrpOwnFieldName, int vrpObjectType)
        {
            return vrcModel.zzs_loy_GetDocumentByCardNumber(vrpCardNumber, vrpOwnFieldName, vrpObjectType).ToList();
        }
        public bool Save()
        {

            // A failure in SaveChanges propagates as an exception, so the method returns true
            // whenever it returns at all.
            vrcModel.SaveChanges();

            return true;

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
