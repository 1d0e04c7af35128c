/*
 * Presenter of the customer panel. It builds the panel's operation menu, whose items call methods
 * of the UC_Customer view, and it reads a customer's card list through a stored procedure.
 */
using elmeTia.Controls.ModulesFormManager.BasePanel.Presenter;
using elmeTia.Controls.ModulesFormManager.BasePanel.Utilities;
using elmeTia.Controls.ModulesFormManager.BasePanel.Utilities.Menu;
using elmeTia.Controls.ModulesFormManager.BasePanel.Utilities.Menu.Fluent;
using elmeTia.Utilities.MultiSystem.Utilities;
using elmeTia.Utilities.Parameter;
using galreVio;
using ProgramLojalnosciowy.Kontrahent.View;
using ProgramLojalnosciowyModel;
using System.Collections.Generic;
using System.Linq;


namespace ProgramLojalnosciowy.Kontrahent.Presenter
{
    public class ClP_Customer : ClP_BasePanel
    {
        public ClP_Customer(I_OperationMenuGetter vrpView) : base(vrpView)
        {
        }

        #region Menu

        /// <summary>
        /// CreateMenu needs the view to be a UC_Customer, because it reads the view's methods
        /// through this property to bind the click actions.
        /// </summary>
        private UC_Customer View
        {
            get { return vrcView as UC_Customer; }
        }

        public override IEnumerable<I_PanelMenuGroup> CreateMenu()
        {
            Cl_OperationMenuCreator menuCreator = new Cl_OperationMenuCreator();

            I_GroupCreator groupCreator = menuCreator.AddGroup("Kontrahenci");

            groupCreator.AddItem("Dziennik")
                .SetClickAction(View.ShowPointsHistory)
                .SetIcon(Properties.Resources.application_list)
                .EndCreateItem()
                .AddItem("Koryguj punkty")
                .SetClickAction(View.CorrectPoints)
                .SetIcon(Properties.Resources.calculator_16)
                .EndCreateItem()
                .AddItem("Wydaj nagrodę")
                .SetClickAction(View.IssueReward)
                .SetIcon(Properties.Resources.gift_16)
                .EndCreateItem();

            // The transfer item is added only for one license system type; the other three items
            // are always present.
            if (Cl_Common.Common.CurrentLicense.System == E_SystemType.Comarch) {
                groupCreator.AddItem("Przenieś punkty")
                .SetClickAction(View.TransferPoint)
                .SetIcon(Properties.Resources.protocol_16)
                .EndCreateItem();
            }

            groupCreator.EndCreateGroup();
            return menuCreator.GetOperationMenu();
        }
        #endregion

        public List<zzs_loy_GetCustomerCard_Result> GetCustomerCard(int vrpObjectType, int vrpWorkerId, int vrpCustomerId) {

            List<zzs_loy_GetCustomerCard_Result> results = new List<zzs_loy_GetCustomerCard_Result>();

            using (Cl_Model _model = new Cl_Model()) {
                
                // Object type 7 passes the worker id in place of the customer id; both calls pass
                // the object type as the second argument.
                if (vrpObjectType == 7) {
                    // ToList runs the query before the model is disposed at the end of the using
                    // block.
                    results = _model.zzs_loy_GetCustomerCard(vrpWorkerId, vrpObjectType).ToList();
                }
                else {
                    results = _model.zzs_loy_GetCustomerCard(vrpCustomerId, vrpObjectType).ToList();
                }                
            }

            return results;
        }
    }
}
