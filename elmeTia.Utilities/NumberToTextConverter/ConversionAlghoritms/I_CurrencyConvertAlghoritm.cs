/*
 * Maps an int number to an int currency declination value.
 */
namespace elmeTia.Utilities.NumberToTextConverter.ConversionAlghoritms
{
    public interface I_CurrencyConvertAlghoritm
    {
        int CurrencyDeclination(int vrpNumber);
    }
}
