using System;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Controls.BaseForms.Utilities;
using elmeTia.Controls.BaseForms.View;
using galreVio;
using ProgramLojalnosciowy.LoyalityCard.Interface;
using ProgramLojalnosciowy.LoyalityCard.Presenter;

namespace ProgramLojalnosciowy.LoyalityCard.View
{
    /// <summary>
    /// Choice of a customer's worker as the card owner; after Wybierz the worker's Id is in WorkerId.
    /// </summary>
    public partial class Frm_LoyalityCardWorkers : Frm_EntityBaseForm, I_LoyalityCardWorkers
    {
        public Frm_LoyalityCardWorkers(int vrpCustomerId)
        {
            InitializeComponent();
            ucWorkers.CustomerId = vrpCustomerId;
            ChangeButtonsMode(E_ButtonsMode.ChooseAndCancel);
        }

        protected override ClP_BaseForm CreatePresenter()
        {
            return new ClP_LoyalityCardWorkers(this);
        }

        /// <summary>
        /// With no worker selected the window stays open with a message.
        /// </summary>
        protected override bool OnSaving()
        {
            try
            {
                WorkerId = ucWorkers.GetSelectedWorker();
                return true;
            }
            catch (NullReferenceException vrpException)
            {
                Cl_Common.Messages.Error(vrpException.Message);
                return false;
            }
        }

        public int WorkerId { get; private set; }
    }
}
