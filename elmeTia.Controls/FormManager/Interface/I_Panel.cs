/*
 * Panel operations: refresh, export, record count and access to its DevExpress filter
 * GroupControl.
 */
using DevExpress.XtraEditors;
using elmeTia.Controls.MenuManager.Entity;
namespace elmeTia.Controls.FormManager.Interface
{
    public interface I_Panel
    {
        void RefreshPanel();
        void Export();
        int GetRecordsNumber();
        GroupControl GetFiltersGroup();
    }
}
