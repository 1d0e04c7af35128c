/*
 * Holds string currency codes mapped to string arrays through a settable dictionary.
 */
using System.Collections.Generic;
namespace elmeTia.Utilities.NumberToTextConverter.TextRepresentation
{
    public interface I_TextRepresentationOfCurrencyCode
    {
        Dictionary<string, string[]> Currency { get; set; }
    }
}
