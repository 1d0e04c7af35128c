/*
 * Shows a customer's point balance per pool in a non-editable grid whose Pula and Punkty columns
 * bind to the Pool and Points fields of ClE_CustomerPointSummary rows. The view passes itself to a
 * ClP_CustomerPointSummary presenter, and rows reach the grid through the DataSource property.
 */
using System.Collections.Generic;
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Controls.BaseForms.View;
using ProgramLojalnosciowy.Kontrahent.Presenter;
using ProgramLojalnosciowyModel;

namespace ProgramLojalnosciowy.Kontrahent.View
{
    /// <summary>
    /// The balance in each pool of the customer in Cl_CustomerHelper.CustomerId; read-only.
    /// </summary>
    public partial class UC_CustomerPointSummary : UC_FilterableBaseList, I_BaseList<ClE_CustomerPointSummary>
    {
        public UC_CustomerPointSummary()
        {
            InitializeComponent();
        }

        protected override ClP_BaseList CreatePresenter()
        {
            return new ClP_CustomerPointSummary(this);
        }

        /// <summary>
        /// Implements I_BaseList by handing reads and writes to the base list's typed data source.
        /// </summary>
        public ICollection<ClE_CustomerPointSummary> DataSource
        {
            get { return GetDataSource<ClE_CustomerPointSummary>(); }
            set { SetDataSource(value); }
        }
    }
}
