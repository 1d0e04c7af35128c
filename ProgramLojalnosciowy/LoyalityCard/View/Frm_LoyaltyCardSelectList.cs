/*
 * Lets the user pick one active card of customer CustomerId. CustomerId must be set before the
 * form loads, because OnLoad reads it to fill the grid. Choose succeeds only when the focused row
 * is a card, which the caller then reads from SelectedCard.
 */
using System;
using System.Linq;
using elmeTia.Controls.BaseForms.Utilities;
using elmeTia.Controls.BaseForms.View;
using ProgramLojalnosciowyModel;
using ProgramLojalnosciowyModel.UnitOfWork;

namespace ProgramLojalnosciowy.LoyalityCard.View
{
    /// <summary>
    /// Choice of one of the active cards of customer CustomerId (its own and its workers').
    /// </summary>
    public partial class Frm_LoyaltyCardSelectList : Frm_EntityBaseForm
    {
        public Frm_LoyaltyCardSelectList()
        {
            InitializeComponent();
            ChangeButtonsMode(E_ButtonsMode.ChooseAndCancel);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (!DesignMode)
            {
                using (I_UnitOfWork vrlUnitOfWork = new Cl_UnitOfWork())
                {
                    // Inactive cards are dropped in memory, and ToList runs the query before the
                    // unit of work is disposed.
                    grcCards.DataSource = vrlUnitOfWork.GetCardByCustomerList(CustomerId).Where(c => c.Active).ToList();
                }
            }
        }

        protected override bool OnSaving()
        {
            // Returning false blocks the choice when no card row is focused, e.g. on an empty
            // list.
            return SelectedCard != null;
        }

        public int CustomerId { get; set; }

        public ClE_Card SelectedCard
        {
            get { return grvCards.GetFocusedRow() as ClE_Card; }
        }
    }
}
