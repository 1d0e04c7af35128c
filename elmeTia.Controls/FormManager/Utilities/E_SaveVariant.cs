/*
 * Two save modes, Save and SaveAs, read through I_SaveModule.SaveType.
 */
namespace elmeTia.Controls.FormManager.Utilities
{
    public enum E_SaveVariant
    {
        Save,
        SaveAs
    }
}
