using System.Collections.Generic;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Controls.BaseForms.View;
using ProgramLojalnosciowy.LoyalityCard.Interface;
using ProgramLojalnosciowy.LoyalityCard.Presenter;
using ProgramLojalnosciowyModel;

namespace ProgramLojalnosciowy.LoyalityCard.View
{
    /// <summary>
    /// List of the workers of customer CustomerId (set before the list is shown).
    /// </summary>
    public partial class UC_LoyalityCardWorker : UC_FilterableBaseList, I_LoyalityCardWorker
    {
        public UC_LoyalityCardWorker()
        {
            InitializeComponent();
        }

        protected override ClP_BaseList CreatePresenter()
        {
            return new ClP_LoyalityCardWorker(this);
        }

        /// <summary>
        /// Id of the selected worker; with none selected, NullReferenceException with a message.
        /// </summary>
        internal int GetSelectedWorker()
        {
            return (PresenterBase as ClP_LoyalityCardWorker).GetSelectedWorker();
        }

        public int CustomerId { get; set; }

        public ICollection<ClE_Worker> DataSource
        {
            get { return this.DesignMode ? null : GetDataSource<ClE_Worker>(); }
            set
            {
                if (value != null)
                {
                    SetDataSource(value);
                }
            }
        }
    }
}
