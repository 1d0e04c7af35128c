/*
 * Lists named appearance presets, valued from 0 in declaration order.
 */
namespace elmeTia.Utilities.AppearanceManager
{
    public enum E_AppearancePreset
    {
        Gold, Green, Red, LightRed, Yellow, LightYellow, LighGreen, LightBlue
    }
}
