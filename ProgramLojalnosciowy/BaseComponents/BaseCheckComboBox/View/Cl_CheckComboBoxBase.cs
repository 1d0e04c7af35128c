/*
 * Checked combo box editor whose items come from a BindingSource that the presenter fills through
 * ControlDataSource. The constructor gets the presenter from CreatePresenter and copies its member
 * names and null text into Properties. When the control loads, the presenter loads the data and
 * every check is cleared. Checked item values are read back as a comma-joined string or a list of
 * ints, and can be set from a set of ids. Each popup attaches an item-check handler to the popup's
 * list box, and closing the popup detaches it.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using ProgramLojalnosciowy.BaseComponents.BaseCheckComboBox.Interface;
using ProgramLojalnosciowy.BaseComponents.BaseCheckComboBox.Presenter;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using elmeTia.Controls.Utilities;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils.Win;
using DevExpress.XtraEditors.Popup;

namespace ProgramLojalnosciowy.BaseComponents.BaseCheckComboBox.View
{
    public abstract class Cl_CheckComboBoxBase<T> : CheckedComboBoxEdit, I_CheckComboBoxBase<T> where T: class
    {
        private const int cnsDefaultIndex = 0;

        protected ClP_CheckComboBoxBase<T> vrcPresenter;

        private bool vrcCheckPending;

        public abstract ClP_CheckComboBoxBase<T> CreatePresenter();

        private BindingSource vrcBindingSource = new BindingSource();

        public Cl_CheckComboBoxBase()
        {
            Init();
        }

        /// <summary>
        /// Returns without doing anything at design time or when there is no presenter. After
        /// loading, it clears every check so the new items start unchecked.
        /// </summary>
        public void LoadData()
        {
            if (Cl_Utilities.IsInDesignMode()) { return; }
            if (vrcPresenter == null) { return; }

            vrcPresenter.LoadDataSource();
            this.DeselectAll();
        }

        /// <summary>
        /// Only checks the items whose value is in vrpValues and leaves all other items as they
        /// were. For example, {2, 5} checks the items with values 2 and 5. Every item value must be
        /// a boxed int, or the cast throws.
        /// </summary>
        public void SetSelectedValues(IEnumerable<int> vrpValues)
        {
            Properties.GetItems()
                .Where(a => vrpValues.Contains((int)a.Value))
                .ToList()
                .ForEach(a => 
                {
                    a.CheckState = CheckState.Checked;
                });
        }

        protected override void OnLoaded()
        {
            base.OnLoaded();

            LoadData();
        }

        /// <summary>
        /// Clears all checks, sets the edit value to cnsDefaultIndex (0), then refreshes the
        /// displayed value.
        /// </summary>
        protected void SelectDefault()
        {
            this.DeselectAll();
            SetEditValue(cnsDefaultIndex);
            RefreshEditValue();
        }

        protected void SelectAllValues()
        {
            CheckAll();
        }

        private void Init()
        {
            // CreatePresenter runs inside the base constructor, before the body of the derived
            // constructor, so an override must not rely on state set there.
            vrcPresenter = CreatePresenter();
            Properties.DataSource = vrcBindingSource;

            // If the presenter is null or one of its members throws, the catch leaves the member
            // names and null text at their defaults.
            try
            {
                Properties.DisplayMember = vrcPresenter.DisplayMember.Name;
                Properties.ValueMember = vrcPresenter.ValueMember.Name;
                Properties.NullText = vrcPresenter.NullText;
            }
            catch { }

            Popup += Cl_CheckComboBoxBase_Popup;
            QueryCloseUp += Cl_CheckComboBoxBase_QueryCloseUp;
        }

        private void Cl_CheckComboBoxBase_QueryCloseUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            IPopupControl popupWindow = sender as IPopupControl;
            CheckedPopupContainerForm checkedPopupContainerForm = popupWindow.PopupWindow as CheckedPopupContainerForm;

            CheckedListBoxControl checkedListBoxControl = checkedPopupContainerForm.ActiveControl as CheckedListBoxControl;

            if (checkedListBoxControl != null)
            {
                // Popup adds this handler each time the popup opens, so removing it here keeps the
                // list box to at most one subscription.
                checkedListBoxControl.ItemCheck -= vrlListBox_ItemCheck;
            }
        }

        private void Cl_CheckComboBoxBase_Popup(object sender, EventArgs e)
        {
            IPopupControl popupWindow = sender as IPopupControl;
            CheckedPopupContainerForm checkedPopupContainerForm = popupWindow.PopupWindow as CheckedPopupContainerForm;

            CheckedListBoxControl checkedListBoxControl = checkedPopupContainerForm.ActiveControl as CheckedListBoxControl;

            if (checkedListBoxControl != null)
            {
                checkedListBoxControl.ItemCheck += vrlListBox_ItemCheck;
            }

            RefreshPopup();
        }

        private void vrlListBox_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
        }

        /// <summary>
        /// Joins the checked values with commas, so values 3 and 7 give "3,7". When no item is
        /// checked, it returns an empty string.
        /// </summary>
        protected virtual string GetSelectedValues()
        {
            if (Properties.Items.GetCheckedValues().Count > 0)
            {
                return string.Join(",", Properties.Items.GetCheckedValues().Select(x => x.ToString()).ToArray());
            }

            return string.Empty;
        }

        public ICollection<T> ControlDataSource
        {
            // Returns null when the bound data is not an ICollection<T>.
            get { return vrcBindingSource.DataSource as ICollection<T>; }
            set { vrcBindingSource.DataSource = value; }
        }

        public string SelectedValues 
        {
            get { return GetSelectedValues(); }
        }

        public IEnumerable<int> SelectedValuesId
        {
            // Builds a new list on each call. Every checked value must be a boxed int for
            // Cast<int> to succeed.
            get { return Properties.Items.GetCheckedValues().Cast<int>().ToList(); }
        }
    }
}
