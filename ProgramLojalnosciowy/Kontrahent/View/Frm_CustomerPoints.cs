using System;
using System.Collections;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Controls.BaseForms.View;
using ProgramLojalnosciowy.Kontrahent.Presenter;
using ProgramLojalnosciowyCommon;

namespace ProgramLojalnosciowy.Kontrahent.View
{
    /// <summary>
    /// A correction of points (E_PointType.Correction) or a reward (E_PointType.Prize) for a card's owner:
    /// pool, points and description, with the earlier corrections or rewards below.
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
        /// The owner's balances in the pools (to choose the pool from).
        /// </summary>
        public IList Balances
        {
            set { luePool.Properties.DataSource = value; }
        }

        /// <summary>
        /// The earlier corrections or rewards.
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
