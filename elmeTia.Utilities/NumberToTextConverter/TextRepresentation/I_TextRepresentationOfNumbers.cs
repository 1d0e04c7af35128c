/*
 * Word tables for number-to-text conversion: a Zero word, the arrays Ones, Tens, Teens and
 * Hundrets, and a two-dimensional OrderOfMagnitude table.
 */
namespace elmeTia.Utilities.NumberToTextConverter.TextRepresentation
{
    public interface I_TextRepresentationOfNumbers
    {
        string Zero { get; set; }
        string[] Ones { get; set; }
        string[] Tens { get; set; }
        string[] Teens { get; set; }
        string[] Hundrets { get; set; }
        string[,] OrderOfMagnitude { get; set; }
    }
}
