using System;
using System.Collections.Generic;
using DevExpress.Utils;

using elmeTia.Utilities.AppearanceManager;
using System.Drawing;

namespace elmeTia.Utilities {

    public static class Cl_Extensions {

        public static void SetPreset(this AppearanceObject vrpObject, E_AppearancePreset vrpPreset) {
            Cl_AppearanceManager.SetAppearance(vrpObject, vrpPreset);
        }

        public static void SetColor(this AppearanceObject vrpObject, Color vrpBackColor, Color vrpBackColor2, Color vrpForeColor) {
            Cl_AppearanceManager.SetAppearance(vrpObject, vrpBackColor, vrpBackColor2, vrpForeColor);
        }

        /// <summary>
        /// Runs eagerly over the whole sequence and then returns the same instance. A lazy source
        /// will be enumerated again by whoever uses the result.
        /// </summary>
        public static IEnumerable<T> Foreach<T>(this IEnumerable<T> vrpIEnumerable, Action<T> vrpAction) {

            foreach (T vrvItem in vrpIEnumerable) {
                vrpAction(vrvItem);
            }

            return vrpIEnumerable;
        }

        public static TimeSpan Round(this TimeSpan vrpTimeSpan, int vrpPrecission) {

            if (vrpPrecission < 0) {
                throw new ArgumentOutOfRangeException("Wartość zaokrąglenia nie może być mniejsza od 0");
            }

            // One second is 10^7 ticks, so the precision is the number of decimal digits of
            // seconds kept. For example, precision 3 gives a factor of 10000 ticks (1 ms), and
            // 1.23456 s becomes 1.235 s. A precision above 7 keeps every tick. Midpoints use
            // Math.Round's default to-even rounding.
            Int32 vrvRoundFactor = (int)(Math.Pow(10, Math.Max(0, 7 - vrpPrecission)));

            return new TimeSpan(
                (Int64)(Math.Round(1.0 * vrpTimeSpan.Ticks / vrvRoundFactor)) * vrvRoundFactor
                );
        }
    }
}
