/*
 * Dialog for adding, editing or previewing a loyalty-program policy together with an optional
 * customer criterion. The constructor stores the action code and ids, and Load fills the policy
 * control, sets the title and loads the policy's selected customers. Save validates the criterion,
 * lets the policy control save itself and, only if that save ran, adds, edits or removes the
 * policy-customer links through the ClP_Policy presenter before closing with OK. A radio group
 * inside the policy control switches the customer criterion on or off.
 */
using System;
using System.Windows.Forms;
using elmeTia.Controls.BaseForms.View;
using ProgramLojalnosciowy.Programy.Interface;
using ProgramLojalnosciowy.Programy.View;
using ProgramLojalnosciowy.Programy.Presenter;
using elmeTia.Controls.BaseForms.Presenter;
using ProgramLojalnosciowyModel.UnitOfWork;

namespace ProgramLojalnosciowy.Programy
{
    public partial class Frm_PolicyNav : Frm_EntityBaseForm, I_PolicyNavFrm
    {
        /// <summary>
        /// Action code: on load 2 is treated as editing and 3 as read-only preview; Save touches
        /// customer links only for 1 and 2, so any other value saves the policy without writing
        /// links.
        /// </summary>
        private int vrcCzynnosc;
        /// <summary>
        /// Created per form instance in the constructor and handed to the presenter in
        /// CreatePresenter, so the presenter works on this form's own unit of work.
        /// </summary>
        private I_UnitOfWork vrcUnitOfWork;

        /// <summary>
        /// Tworzy nowy obiekt "Frm_PolicyNav"
        /// </summary>
        /// <param name="vrpCzynnosc">Aktualnie wykonywana czynność (dodawania, edycji, podgląd)</param>
        /// <param name="vrpPolicyId">Identyfikator polityki</param>
        /// <param name="vrpProgramId">Identyfikator programu</param>
        public Frm_PolicyNav(int vrpCzynnosc, int vrpPolicyId, int vrpProgramId)
        {
            InitializeComponent();
            vrcCzynnosc = vrpCzynnosc;
            vruPolicy.Action = vrcCzynnosc;
            PolicyId = vrpPolicyId;
            ProgramId = vrpProgramId;
            vrcUnitOfWork = new Cl_UnitOfWork();

        }

        /// <summary>
        /// Tworzy i zwraca presenter dla widoku "Frm_PolicyNav"
        /// </summary>
        protected override ClP_BaseForm CreatePresenter()
        {
            return new ProgramLojalnosciowy.Programy.Presenter.ClP_Policy(this,vrcUnitOfWork);
        }

        protected override bool OnSaving()
        {
            // The checks run left to right and stop at the first failure: base checks, then the
            // policy control, then the customer criterion.
            return base.OnSaving() && PolicyUserControl.ValidateControls() && ValidationData();
        }

        #region Implementacja  I_PolicyFrm

        public DialogResult ShowWindow()
        {
            return ShowDialog();
        }
        
        private bool ValidationData()
        {
            // A new criterion presenter is built around the control on every call, so validation
            // keeps no state between calls.
            ClP_AdditionalProductCriterial vrlAdditionalProductCriterial = new ClP_AdditionalProductCriterial(vruAdditionalProductCriterial);
            return vrlAdditionalProductCriterial.ValidationData();
        }
        #endregion
        #region Płaskie polityki
        private void SavePolicyCustomerRelation()
        {
            // This repeats the guard in Save, so a call with nothing ticked writes no link.
            if (vruAdditionalProductCriterial.IsSelected)
            {
                vrcPresenter.AddPolicyCustomerRelation(vruAdditionalProductCriterial.SelectedCustomer);
            }
        }

        private void EditPolicyCustomerRelation()
        {
            // Passes the tick flag together with the id the policy control holds after its own
            // save, so it must run after vruPolicy.Save.
            vrcPresenter.EditPolicyCustomerRelation(vruAdditionalProductCriterial.IsSelected, vruPolicy.PolitykaId, vruAdditionalProductCriterial.SelectedCustomer);
        }

        private void RemovePolicyCustomerRelation()
        {
            // Drops the links for the id held by the policy control; Save calls it when editing
            // with the criterion unticked.
            vrcPresenter.RemovePolicyCustomerRelation(vruPolicy.PolitykaId);
        }
        #endregion
        #region Zdarzenia kontrolki
        
        private void Frm_PolicyNav_Load(object sender, EventArgs e)
        {

            PolicyUserControl.LoadControls();
              
            // The title follows the action code; any value other than 2 or 3 keeps the designer
            // title "Nowa polityka".
            if (vrcCzynnosc == 2)
            {
                Text = "Edycja polityki";
            }
            else if (vrcCzynnosc == 3)
            {
                BlockAllControls();
                Text = "Podgląd polityki";
            }

            // The policy's customers from the links that Save writes.
            vruAdditionalProductCriterial.LoadSelectedCustomers(PolicyId);
        }

        private void btnZapisz_Click(object sender, EventArgs e)
        {
            Save();
        }

        public void Save()
        {

            // Only the criterion is validated here, not the chain in OnSaving.
            if(ValidationData())
            {
                // Kept on the policy control only: the stored policy takes this flag from the
                // customers criterion itself (ClP_Policy).
                vruPolicy.IsSelectedCustomer = vruAdditionalProductCriterial.IsSelected;
                vruPolicy.Save();
                // SaveExecute tells whether the policy control stored the policy; when it is false
                // no links are written and the dialog stays open.
                if (vruPolicy.SaveExecute)
                {

                    // Example: editing (2) with the criterion ticked calls
                    // EditPolicyCustomerRelation, editing with it unticked calls
                    // RemovePolicyCustomerRelation, and adding (1) unticked writes nothing.
                    if (vruAdditionalProductCriterial.IsSelected)
                    {
                        if (vrcCzynnosc == 1)
                        {
                            SavePolicyCustomerRelation();
                        }
                        else if (vrcCzynnosc == 2)
                        {
                            EditPolicyCustomerRelation();
                        }
                    }
                    else
                    {
                        if (vrcCzynnosc == 2)
                            RemovePolicyCustomerRelation();
                    }
                    // Setting DialogResult on a dialog shown with ShowDialog closes it and returns
                    // OK to the caller.
                    DialogResult = DialogResult.OK;
                }
            }
        }

        private void btnAnuluj_Click(object sender, EventArgs e)
        {
       
            DialogResult = DialogResult.Cancel;
        }

        private void vruPolicy_SelectedIndex(object sender, EventArgs e)
        {
            if(sender is DevExpress.XtraEditors.RadioGroup)
            {
                DevExpress.XtraEditors.RadioGroup radioGroup = sender as DevExpress.XtraEditors.RadioGroup;
                // Only the sum-positions radio group matters: index 0 enables the customer
                // criterion, and any other index, e.g. 1, disables it.
                if(radioGroup.Name == "frbitSumPositions")
                {
                    if (radioGroup.SelectedIndex != 0)
                        vruAdditionalProductCriterial.EnabledControl = false;
                    else
                        vruAdditionalProductCriterial.EnabledControl = true;
                }
            }
        }
        #endregion

        #region Pola i właściwości
        public UC_Policy PolicyUserControl
        {
            get { return vruPolicy; }
        }

        public UC_AdditionalProductCriterial AdditionalProductCriterial
        {
            get { return vruAdditionalProductCriterial; }
        }

        public int PolicyId { get; set; }
        public int ProgramId { get; set; }
        public int Type { get; set; }

        private new ProgramLojalnosciowy.Programy.Presenter.ClP_Policy vrcPresenter
        {
            // Narrows the base presenter to ClP_Policy so the relation methods can be called; the
            // cast yields null for any other presenter type.
            get { return base.vrcPresenter as ProgramLojalnosciowy.Programy.Presenter.ClP_Policy; }
        }
        #endregion   


    }
}
