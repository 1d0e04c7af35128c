/*
 * Reads a decimal's scale, its digits after the point, from byte 2 of GetBits()[3].
 */
using System;

namespace elmeTia.Utilities.NumberToTextConverter {
    internal static class Cl_Extensions {
        internal static Int32 GetDigitLength(this Decimal vrpDecimal) {
            return (BitConverter.GetBytes(Decimal.GetBits(vrpDecimal)[3]))[2];
        }
    }
}
