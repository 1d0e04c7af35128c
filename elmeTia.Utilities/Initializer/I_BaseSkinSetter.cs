/*
 * Sets either the default skin or a skin given by its name.
 */
namespace elmeTia.Utilities.Initializer
{
    public interface I_BaseSkinSetter
    {
        void SetDefaultSkin();
        void SetSkin(string vrpSkinName);
    }
}
