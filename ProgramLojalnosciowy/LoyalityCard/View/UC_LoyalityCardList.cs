using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Controls.BaseForms.View;
using ProgramLojalnosciowy.LoyalityCard.Presenter;
using ProgramLojalnosciowyModel;

namespace ProgramLojalnosciowy.LoyalityCard.View
{
    /// <summary>
    /// List of loyalty cards; Dodaj, Edytuj and Usuń run the presenter, Aktywuj/Dezaktywuj
    /// toggles the selected card's state. GetCurrentObject() gives the selected row (ClE_CardList).
    /// </summary>
    public partial class UC_LoyalityCardList : UC_FilterableBaseList, I_BaseList<ClE_CardList>
    {
        public UC_LoyalityCardList()
        {
            InitializeComponent();
        }

        protected override ClP_BaseList CreatePresenter()
        {
            return new ClP_LoyalityCardList(this);
        }

        /// <summary>
        /// The Aktywuj/Dezaktywuj button stands right after the Usuń button.
        /// </summary>
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            if (btnActivate != null)
            {
                btnActivate.Location = new Point(btnRemove.Right + 6, btnRemove.Top);
                btnActivate.Visible = btnRemove.Visible;
            }
        }

        private void btnActivate_Click(object sender, System.EventArgs e)
        {
            Presenter.ActivateCard();
        }

        public ICollection<ClE_CardList> DataSource
        {
            get { return this.DesignMode ? null : GetDataSource<ClE_CardList>(); }
            set
            {
                if (value != null)
                {
                    SetDataSource(value);
                }
            }
        }

        /// <summary>
        /// The list's presenter (point transfer in the customers panel).
        /// </summary>
        internal ClP_LoyalityCardList Presenter
        {
            get { return PresenterBase as ClP_LoyalityCardList; }
        }
    }
}
