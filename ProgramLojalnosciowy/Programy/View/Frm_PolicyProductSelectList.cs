/*
 * Lets the user pick a policy's products from a filterable list and keeps the picks across filter
 * runs. On load, a separate filter presenter fills the category, attribute and kind editors.
 * Filtruj calls the main presenter for a new product list. The DataSource setter merges the
 * outgoing rows' selection into a dictionary keyed by product id before it shows the new rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Controls.BaseForms.Utilities;
using elmeTia.Controls.BaseForms.View;
using elmeTia.Product.Entity;
using elmeTia.Utilities.Reflection;
using ProgramLojalnosciowy.Programy.Interface;
using ProgramLojalnosciowy.Programy.Presenter;
using ProgramLojalnosciowyModel;

namespace ProgramLojalnosciowy.Programy.View
{
    /// <summary>
    /// Choice of the policy's products. At first the list shows the policy's (selected) products; Filtruj shows products
    /// by category, attributes and kind. The selection is remembered across further filterings.
    /// </summary>
    public partial class Frm_PolicyProductSelectList : Frm_EntityBaseForm, I_PolicyProductSelect, I_PolicyProductSelectFilter
    {
        /// <summary>
        /// Chosen products by id. It is null until the first DataSource assignment. Picks for rows
        /// that are not visible stay here.
        /// </summary>
        private Dictionary<int, ClE_ProductSelect> vrcSelected;

        public Frm_PolicyProductSelectList(int vrpProgramId, int vrpPolicyId, IEnumerable<int> vrpProductIds)
        {
            InitializeComponent();
            ProgramId = vrpProgramId;
            PolicyId = vrpPolicyId;
            SelectedProdutIds = vrpProductIds.ToList();
            ChangeButtonsMode(E_ButtonsMode.ChooseAndCancel);
        }

        protected override ClP_BaseForm CreatePresenter()
        {
            return new ClP_PolicyProductSelect(this);
        }

        private void Frm_PolicyProductSelectList_Load(object sender, EventArgs e)
        {
            // This presenter only fills the three filter editors and is not kept.
            ClP_PolicyProductSelectFilter vrlFilter = new ClP_PolicyProductSelectFilter(this);
            vrlFilter.LoadCategoryDataSource();
            vrlFilter.LoadAttributeDataSource();
            vrlFilter.LoadTypeDataSource();
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            ((ClP_PolicyProductSelect)vrcPresenter).GetProductSelectList();
        }

        /// <summary>
        /// Remembers the selection of the visible rows.
        /// </summary>
        private void KeepSelection()
        {
            // Example: picks {1,5}, visible rows {5,7}, row 7 selected. Id 5 is removed and 7 is
            // added, giving {1,7}. Id 1 survives because it is not visible.
            List<ClE_ProductSelect> vrlSelectedRows = vruProducts.SelectedRows.ToList();
            foreach (ClE_ProductSelect vrlRow in vruProducts.DataSource ?? new List<ClE_ProductSelect>())
            {
                vrcSelected.Remove(vrlRow.Id);
            }
            vrlSelectedRows.ForEach(r => vrcSelected[r.Id] = r);
        }

        /// <summary>
        /// The chosen products.
        /// </summary>
        public IEnumerable<ClE_ProductSelect> GetSelectedProducts()
        {
            // Merges the grid's current selection first, so picks made since the last reload are
            // included.
            KeepSelection();
            return vrcSelected.Values.ToList();
        }

        #region I_PolicyProductSelect

        public ICollection<ClE_ProductSelect> DataSource
        {
            set
            {
                // The first load is the policy's products: all of them are chosen.
                if (vrcSelected == null)
                {
                    // First load: only rows whose id is in SelectedProdutIds are chosen. A
                    // repeated id makes ToDictionary throw.
                    vrcSelected = value.Where(p => SelectedProdutIds.Contains(p.Id)).ToDictionary(p => p.Id);
                }
                else
                {
                    // Later loads save the outgoing rows' selection before the grid gets the new
                    // list.
                    KeepSelection();
                }
                vruProducts.DataSource = value;
                // Reselects remembered ids, so an earlier pick shows as chosen when it reappears.
                vruProducts.SelectRows(vrcSelected.Keys);
            }
        }

        public int ProgramId { get; private set; }
        public int PolicyId { get; private set; }
        public IEnumerable<int> SelectedProdutIds { get; private set; }

        public int Type
        {
            // No kind chosen: EditValue is null, giving 0.
            get { return Convert.ToInt32(frintType.EditValue ?? 0); }
        }

        public IEnumerable<int> AttributeIds
        {
            get { return frintAttributes.Properties.Items.GetCheckedValues().Cast<int>().ToList(); }
        }

        public IEnumerable<int> GroupIds
        {
            get { return frintCategories.Properties.Items.GetCheckedValues().Cast<int>().ToList(); }
        }

        #endregion

        #region I_PolicyProductSelectFilter

        public IEnumerable<ClE_Group> CategoryDataSource
        {
            set { frintCategories.Properties.DataSource = value.ToList(); }
        }

        public IEnumerable<ClE_ProdAttribute> AttributeDataSource
        {
            set { frintAttributes.Properties.DataSource = value.ToList(); }
        }

        public IEnumerable<Cl_DictionaryType> TypeDataSource
        {
            set { frintType.Properties.DataSource = value.ToList(); }
        }

        #endregion
    }
}
