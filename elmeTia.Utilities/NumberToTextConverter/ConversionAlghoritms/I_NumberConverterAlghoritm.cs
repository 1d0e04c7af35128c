/*
 * Converts an int to text using the words supplied by an I_TextRepresentationOfNumbers, so one
 * algorithm can work with different word sets.
 */
using elmeTia.Utilities.NumberToTextConverter.TextRepresentation;
namespace elmeTia.Utilities.NumberToTextConverter.ConversionAlghoritms
{
    public interface I_NumberConverterAlghoritm
    {
        string TextConvert(int vrpNumber, I_TextRepresentationOfNumbers vrpRepresentationOfNumbers);
    }
}
