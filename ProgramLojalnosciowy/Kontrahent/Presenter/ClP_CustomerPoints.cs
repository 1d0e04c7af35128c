using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Utilities;
using galreVio;
using galreVio.Parameters;
using InsERT;
using ProgramLojalnosciowy.CalculationPoints.Business;
using ProgramLojalnosciowy.Kontrahent.View;
using ProgramLojalnosciowyCommon;
using ProgramLojalnosciowyModel;

namespace ProgramLojalnosciowy.Kontrahent.Presenter
{
    /// <summary>
    /// Presenter of the points dialog of a card owner (a customer, or a worker of one): a correction adds
    /// or takes the points entered, a reward spends them and issues the gift document. Either changes the
    /// owner's balance in the chosen pool and logs the change (signed) with its type, in one save.
    /// </summary>
    public class ClP_CustomerPoints : ClP_EntityBaseFormGeneric<ClE_PointLog>
    {
        private readonly E_PointType vrcType;
        private readonly int vrcCustomerId;
        private readonly int? vrcWorkerId;
        private List<zzs_loy_CustomerPointSelect_Result> vrcBalances;

        public ClP_CustomerPoints(Frm_CustomerPoints vrpView, E_PointType vrpType, int vrpCustomerId, int? vrpWorkerId) : base(vrpView)
        {
            vrcType = vrpType;
            vrcCustomerId = vrpCustomerId;
            vrcWorkerId = vrpWorkerId;
        }

        private Frm_CustomerPoints View
        {
            get { return vrcView as Frm_CustomerPoints; }
        }

        /// <summary>
        /// A reward takes the points entered, a correction adds them as entered (with their sign).
        /// </summary>
        private int Change
        {
            get { return vrcType == E_PointType.Prize ? -View.Points : View.Points; }
        }

        protected override I_Common GetCommon()
        {
            return Cl_Common.Common;
        }

        /// <summary>
        /// The owner's balances (a zero balance is first registered in each pool the owner has none in) and
        /// the owner's earlier corrections or rewards.
        /// </summary>
        public override void LoadDataSources()
        {
            Entity = new ClE_PointLog { CustomerId = vrcCustomerId, WorkerId = vrcWorkerId, Type = (short)vrcType };
            using (Cl_Model vrlModel = new Cl_Model())
            {
                vrlModel.SaveCustomerWorker(vrcCustomerId, vrcWorkerId);
                View.Balances = vrcBalances = vrlModel.zzs_loy_CustomerPointSelect(vrcCustomerId, vrcWorkerId).ToList();
                if (vrcType == E_PointType.Correction)
                {
                    View.History = vrlModel.zzs_loy_CorrectedPointSelect(vrcCustomerId, (int)vrcType, vrcWorkerId).ToList();
                }
            }
            if (vrcType == E_PointType.Prize)
            {
                using (ClM_CalculationPoints vrlManager = new ClM_CalculationPoints())
                {
                    // Object type 7 asks for a worker's rewards.
                    View.History = vrlManager.GetPointsPrize(vrcWorkerId ?? vrcCustomerId, 0, (int)vrcType, vrcWorkerId.HasValue ? 7 : 0);
                }
            }
        }

        /// <summary>
        /// Refuses, with the reason, a dialog without a pool or points, a change that would take the pool's
        /// balance below zero (a reward beyond the balance), and a reward while no gift document kind is set.
        /// </summary>
        public bool ValidatePoints()
        {
            zzs_loy_CustomerPointSelect_Result vrlBalance = vrcBalances.FirstOrDefault(x => x.kp_pu_id == View.PoolId);
            string vrlError = vrlBalance == null ? "Wybierz pulę punktów."
                : View.Points == 0 || Change > 0 && vrcType == E_PointType.Prize ? "Podaj liczbę punktów."
                : (vrlBalance.kp_punkty ?? 0) + Change < 0 ? "Brak wystarczającej liczby punktów w puli (stan: " + (vrlBalance.kp_punkty ?? 0) + ")."
                : vrcType == E_PointType.Prize && GetGiftDocumentMethod() == null ? "Ustaw w ustawieniach dokument generowany przy wydawaniu nagrody (np. RW, WZ, FS)."
                : null;
            if (vrlError != null)
            {
                Cl_Common.Messages.Error(vrlError);
            }
            return vrlError == null;
        }

        public override void RewriteValuesFromControlsToEntity()
        {
            Entity.Date = DateTime.Now;
            Entity.PoolId = View.PoolId;
            Entity.Points = Change;
            Entity.Desc = View.Description;
        }

        /// <summary>
        /// A reward first issues its document (the log entry keeps its id); then the balance and the log
        /// entry are saved together.
        /// </summary>
        protected override void Save()
        {
            if (vrcType == E_PointType.Prize)
            {
                Entity.DocumentId = IssueGiftDocument();
            }
            using (ClM_CalculationPoints vrlManager = new ClM_CalculationPoints())
            {
                ClE_CustomerPoint vrlBalance = vrlManager.GetCustomerPointList(vrcCustomerId, vrcWorkerId ?? 0).First(x => x.PoolId == Entity.PoolId);
                vrlBalance.Points = (vrlBalance.Points ?? 0) + Entity.Points;
                vrlManager.AddLogEntry(Entity);
                vrlManager.Save();
            }
        }

        /// <summary>
        /// Issues the host document of the kind named by loy_giftdocumenttype (SuDokumentyManager.Dodaj + kind)
        /// for the customer and returns its id.
        /// </summary>
        private int IssueGiftDocument()
        {
            SuDokument vrlDocument = (SuDokument)GetGiftDocumentMethod().Invoke(Cl_ProgramProperties.vrsNavireo.SuDokumentyManager, null);
            vrlDocument.KontrahentId = vrcCustomerId;
            vrlDocument.OdbiorcaId = vrcCustomerId;
            vrlDocument.Uwagi = ("Nagroda za " + -Entity.Points + " pkt. " + Entity.Desc).Trim();
            vrlDocument.Zapisz();
            int vrlId = Convert.ToInt32(vrlDocument.Identyfikator);
            vrlDocument.Zamknij();
            return vrlId;
        }

        private static MethodInfo GetGiftDocumentMethod()
        {
            return typeof(SuDokumentyManager).GetMethod("Dodaj" + Cl_Common.Parameter.GetNullableStringParameter(Cl_ParameterName.cnsGiftDocumentType), Type.EmptyTypes);
        }
    }
}
