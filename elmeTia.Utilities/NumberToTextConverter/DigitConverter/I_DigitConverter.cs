/*
 * Converts a decimal to text, taking its words from a passed I_TextRepresentationOfNumbers
 * instance.
 */
using elmeTia.Utilities.NumberToTextConverter.TextRepresentation;
namespace elmeTia.Utilities.NumberToTextConverter.DigitConverter
{
    public interface I_DigitConverter
    {
        string ConvertDigit(decimal vrpNumber, I_TextRepresentationOfNumbers vrpRepresentationOfNumbers);
    }
}
