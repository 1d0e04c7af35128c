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
    /// The policy's customers criterion: the policy only for chosen customers of the system.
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
                // Customers checked before (EditValue) stay checked once the list is loaded.
                vrcPresenter.LoadCustomers();
            }
        }

        /// <summary>
        /// Reads the policy's customers.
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
        /// The policy only for chosen customers.
        /// </summary>
        public bool IsSelected
        {
            get { return Convert.ToBoolean(frbitSelected.EditValue); }
            set { frbitSelected.EditValue = value; }
        }

        /// <summary>
        /// Enables and disables the whole criterion.
        /// </summary>
        [DefaultValue(true)]
        public bool EnabledControl
        {
            get { return frbitSelected.Enabled; }
            set { frbitSelected.Enabled = value; frintCustomers.Enabled = value && IsSelected; }
        }

        /// <summary>
        /// The chosen customers (ids only).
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
