/*
 * Maps a named preset to three colors and writes them onto a DevExpress AppearanceObject. The
 * preset overload only chooses the back color, the second (gradient) back color and the fore
 * color, then passes them to the color overload, which does the assignment.
 */
using DevExpress.Utils;
using System.Drawing;

namespace elmeTia.Utilities.AppearanceManager
{
	public static class Cl_AppearanceManager
	{
		public static void SetAppearance(AppearanceObject vrpAppearance, E_AppearancePreset vrpPreset)
		{
			// A preset value with no case here leaves the appearance untouched.
			switch (vrpPreset)
			{
				case E_AppearancePreset.Gold:
					SetAppearance(vrpAppearance, Color.Goldenrod, Color.Gold, Color.Black);
					break;
				case E_AppearancePreset.Green:
					SetAppearance(vrpAppearance, Color.DarkGreen, Color.LimeGreen, Color.White);
					break;
				case E_AppearancePreset.Red:
					SetAppearance(vrpAppearance, Color.DarkRed, Color.Red, Color.White);
					break;
				// The light presets use white as the first back color, a pale second color and
				// black text, while Gold, Green and Red start from a dark shade.
				case E_AppearancePreset.LighGreen:
					SetAppearance(vrpAppearance, Color.White, Color.LightGreen, Color.Black);
					break;
				case E_AppearancePreset.LightYellow:
					SetAppearance(vrpAppearance, Color.White, Color.LightYellow, Color.Black);
					break;
				case E_AppearancePreset.Yellow:
					SetAppearance(vrpAppearance, Color.White, Color.Yellow, Color.Black);
					break;
				case E_AppearancePreset.LightBlue:
					SetAppearance(vrpAppearance, Color.White, Color.LightBlue, Color.Black);
					break;
				case E_AppearancePreset.LightRed:
					SetAppearance(vrpAppearance, Color.White, Color.LightPink, Color.Black);
					break;
			}

		}

		public static void SetAppearance(AppearanceObject vrpAppearance, Color vrpBackColor, Color vrpBackColor2, Color vrpForeColor)
		{
			// All three properties are overwritten, so earlier colors on this appearance are lost.
			vrpAppearance.BackColor = vrpBackColor;
			vrpAppearance.BackColor2 = vrpBackColor2;
			vrpAppearance.ForeColor = vrpForeColor;
		}
	}
}
