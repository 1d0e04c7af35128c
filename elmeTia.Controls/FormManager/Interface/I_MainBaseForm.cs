/*
 * Main form contract with a single operation that opens the administration view.
 */
namespace elmeTia.Controls.FormManager.Interface
{
    public interface I_MainBaseForm
    {
        void ShowAdministration();
    }
}
