/*
 * Returns a currency-name declension index for a count: 0 for exactly 1, 1 for endings 2–4, 2
 * otherwise.
 */
using System;

namespace elmeTia.Utilities.NumberToTextConverter.ConversionAlghoritms {

    public class Cl_CurrencyConvertAlghoritm : I_CurrencyConvertAlghoritm {

        public virtual Int32 CurrencyDeclination(Int32 vrpNumber) {

            if (vrpNumber == 1) {
                return 0;
            }

            Int32 vrvKoncowka = vrpNumber % 100;

            // Teens override the last digit: 12 gives 2, but 22 gives 1.
            if ((vrvKoncowka >= 10) && (vrvKoncowka < 20)) {
                return 2;
            }

            Int32 vrvJednosci = vrpNumber % 10;

            if ((vrvJednosci >= 2) && (vrvJednosci <= 4)) {
                return 1;
            }

            return 2;
        }
    }
}
