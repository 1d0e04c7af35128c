using System;
using System.Collections;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Controls.BaseForms.View;
using ProgramLojalnosciowy.Kontrahent.Presenter;
using ProgramLojalnosciowyCommon;

namespace ProgramLojalnosciowy.Kontrahent.View
{
    /// <summary>
    /// Korekta punktów (E_PointType.Correction) albo wydanie nagrody (E_PointType.Prize) właściciela karty:
    /// pula, liczba punktów i opis, pod nimi wcześniejsze korekty albo nagrody.
    /// </summary>
    public partial class Frm_CustomerPoints : Frm_EntityBaseForm
    {
        private readonly E_PointType vrcType;
        private readonly int vrcCustomerId;
        private readonly int? vrcWorkerId;

        public Frm_CustomerPoints(E_PointType vrpType, int vrpCustomerId, int? vrpWorkerId)
        {
            InitializeComponent();
            vrcType = vrpType;
            vrcCustomerId = vrpCustomerId;
            vrcWorkerId = vrpWorkerId;
            Text = vrpType == E_PointType.Prize ? "Wydanie nagrody" : "Korekta punktów";
        }

        protected override ClP_BaseForm CreatePresenter()
        {
            return new ClP_CustomerPoints(this, vrcType, vrcCustomerId, vrcWorkerId);
        }

        protected override bool OnSaving()
        {
            return base.OnSaving() && ((ClP_CustomerPoints)vrcPresenter).ValidatePoints();
        }

        /// <summary>
        /// Stan punktów właściciela w pulach (do wyboru puli).
        /// </summary>
        public IList Balances
        {
            set { luePool.Properties.DataSource = value; }
        }

        /// <summary>
        /// Wcześniejsze korekty albo nagrody.
        /// </summary>
        public IList History
        {
            set { grcHistory.DataSource = value; }
        }

        public int? PoolId
        {
            get { return (int?)luePool.EditValue; }
        }

        public int Points
        {
            get { return Convert.ToInt32(spePoints.Value); }
        }

        public string Description
        {
            get { return Convert.ToString(cbeDescription.EditValue); }
        }
    }
}
