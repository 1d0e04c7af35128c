using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using elmeTia.Utilities;
using galreVio;
using galreVio.Parameters;
using ProgramLojalnosciowy.Kontrahent.View;
using ProgramLojalnosciowyCommon;
using ProgramLojalnosciowyModel;
using Xunit;

namespace ProgramLojalnosciowy.Tests
{
    /// <summary>
    /// The customers panel: its menu, the journal, the correction and reward dialogs and the transfer, on
    /// the demo customers of the stand-in database.
    /// </summary>
    public class CustomerPanelTests : IClassFixture<Cl_HostSessionFixture>
    {
        /// <summary>
        /// Answers every message box with OK while it lives and counts them.
        /// </summary>
        private sealed class Cl_MessageAnswer : IDisposable
        {
            private readonly Timer vrcTimer = new Timer { Interval = 100 };

            public Cl_MessageAnswer()
            {
                vrcTimer.Tick += (vrpSender, vrpArgs) =>
                {
                    foreach (Form vrlForm in Application.OpenForms.Cast<Form>().Where(vrlForm => vrlForm.Modal).ToList())
                    {
                        Answered++;
                        vrlForm.DialogResult = DialogResult.OK;
                    }
                };
                vrcTimer.Start();
            }

            public int Answered { get; private set; }

            public void Dispose()
            {
                vrcTimer.Dispose();
            }
        }

        private static long Balance(int vrpCustomerId, int vrpPoolId)
        {
            using (Cl_Model vrlModel = new Cl_Model())
            {
                return vrlModel.zzs_loy_CustomerPointSelect(vrpCustomerId, null).Where(x => x.kp_pu_id == vrpPoolId).Sum(x => x.kp_punkty) ?? 0;
            }
        }

        /// <summary>
        /// Fills the points dialog as a user would and presses Zapisz; true when the dialog closed.
        /// </summary>
        private static bool SavePoints(E_PointType vrpType, int vrpCustomerId, int vrpPoolId, long vrpPoints, string vrpDescription)
        {
            using (Frm_CustomerPoints vrlForm = new Frm_CustomerPoints(vrpType, vrpCustomerId, null))
            {
                vrlForm.Show();
                ((BaseEdit)vrlForm.Controls.Find("luePool", true)[0]).EditValue = vrpPoolId;
                ((BaseEdit)vrlForm.Controls.Find("spePoints", true)[0]).EditValue = vrpPoints;
                ((BaseEdit)vrlForm.Controls.Find("cbeDescription", true)[0]).EditValue = vrpDescription;
                ((Button)vrlForm.Controls.Find("btnSave", true)[0]).PerformClick();
                return vrlForm.DialogResult == DialogResult.OK;
            }
        }

        [Fact]
        public void CorrectionAndReward_ChangeBalanceAndLog_RewardBeyondBalanceRefused()
        {
            string vrlDescription = Guid.NewGuid().ToString("N");
            Cl_Common.Parameter[Cl_ParameterName.cnsGiftDocumentType] = "RW";
            long vrlBefore = Balance(4, 1);

            Assert.True(SavePoints(E_PointType.Correction, 4, 1, 50, vrlDescription));
            Assert.True(SavePoints(E_PointType.Prize, 4, 1, 20, vrlDescription));
            using (Cl_MessageAnswer vrlAnswer = new Cl_MessageAnswer())
            {
                Assert.False(SavePoints(E_PointType.Prize, 4, 1, vrlBefore + 31, vrlDescription));
                Assert.Equal(1, vrlAnswer.Answered);
            }

            Assert.Equal(vrlBefore + 30, Balance(4, 1));
            using (Cl_Model vrlModel = new Cl_Model())
            {
                ClE_PointLog[] vrlLog = vrlModel.PointLog.Where(x => x.Desc == vrlDescription).OrderBy(x => x.Id).ToArray();
                Assert.Equal(new int?[] { 50, -20 }, vrlLog.Select(x => x.Points));
                Assert.Equal(new short?[] { (short)E_PointType.Correction, (short)E_PointType.Prize }, vrlLog.Select(x => x.Type));
                InsERT.SuDokument vrlGift = Cl_ProgramProperties.vrsNavireo.SuDokumentyManager.WczytajDokument(vrlLog[1].DocumentId);
                Assert.Equal(4, Convert.ToInt32(vrlGift.KontrahentId));
                Assert.Equal("RW " + vrlLog[1].DocumentId, vrlGift.NumerPelny);
            }
        }
    
        [Fact]
        public void Journal_ShowsBalancesAndHistoryOfCustomer()
        {
            string vrlDescription = Guid.NewGuid().ToString("N");
            Assert.True(SavePoints(E_PointType.Correction, 3, 2, 15, vrlDescription));
            ProgramLojalnosciowy.Helper.Cl_CustomerHelper.CustomerId = 3;
            using (Frm_Dziennik vrlForm = new Frm_Dziennik())
            {
                vrlForm.Show();
                Application.DoEvents();
                var vrlSummary = ((UC_CustomerPointSummary)vrlForm.Controls.Find("vruSummary", true)[0]).DataSource;
                Assert.Equal(Balance(3, 2), vrlSummary.Single(x => x.Pool == "Pula promocyjna").Points);
                var vrlHistory = (System.Collections.Generic.IList<ClE_PointLog>)((DevExpress.XtraGrid.GridControl)vrlForm.Controls.Find("grcHistory", true)[0]).DataSource;
                Assert.Equal(15, vrlHistory.Single(x => x.Desc == vrlDescription).Points);
            }
        }
    }
}
