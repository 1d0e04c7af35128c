using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using elmeTia.Controls.Utilities;
using elmeTia.Customer.Entity;
using ProgramLojalnosciowy.Programy.Interface;
using ProgramLojalnosciowy.Programy.Presenter;

namespace ProgramLojalnosciowy.Programy.View
{
    /// <summary>
    /// Kryterium kontrahentów polityki: polityka tylko dla wybranych kontrahentów systemu.
    /// </summary>
    public partial class UC_AdditionalProductCriterial : UserControl, I_AdditionalProductCriterial
    {
        private ClP_AdditionalProductCriterial vrcPresenter;

        public UC_AdditionalProductCriterial()
        {
            InitializeComponent();
            vrcPresenter = new ClP_AdditionalProductCriterial(this);
        }

        private void UC_AdditionalProductCriterial_Load(object sender, EventArgs e)
        {
            if (!Cl_Utilities.IsInDesignMode())
            {
                // Kontrahenci zaznaczeni wcześniej (EditValue) zostają zaznaczeni po wczytaniu listy.
                vrcPresenter.LoadCustomers();
            }
        }

        /// <summary>
        /// Wczytuje kontrahentów polityki.
        /// </summary>
        public void LoadSelectedCustomers(int vrpPolicyId)
        {
            vrcPresenter.LoadSelectedCustomers(vrpPolicyId);
        }

        private void frbitSelected_SelectedIndexChanged(object sender, EventArgs e)
        {
            frintCustomers.Enabled = IsSelected && EnabledControl;
        }

        /// <summary>
        /// Polityka tylko dla wybranych kontrahentów.
        /// </summary>
        public bool IsSelected
        {
            get { return Convert.ToBoolean(frbitSelected.EditValue); }
            set { frbitSelected.EditValue = value; }
        }

        /// <summary>
        /// Włącza i wyłącza całe kryterium.
        /// </summary>
        [DefaultValue(true)]
        public bool EnabledControl
        {
            get { return frbitSelected.Enabled; }
            set { frbitSelected.Enabled = value; frintCustomers.Enabled = value && IsSelected; }
        }

        /// <summary>
        /// Wybrani kontrahenci (tylko identyfikatory).
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<ClE_Customer> SelectedCustomer
        {
            get { return frintCustomers.Properties.Items.GetCheckedValues().Select(v => new ClE_Customer() { Id = Convert.ToInt32(v) }).ToList(); }
            set { frintCustomers.EditValue = value == null ? null : string.Join(",", value.Select(c => c.Id)); }
        }

        public DataTable CustomerDataSource
        {
            set { frintCustomers.Properties.DataSource = value; }
        }
    }
}
