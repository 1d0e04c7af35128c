using elmeTia.SystemInterfaces.Document;

namespace ProgramLojalnosciowy.CalculationPoints.Interface
{
    /// <summary>
    /// A document line as the points calculation sees it: the line with its values and product group.
    /// </summary>
    public interface I_DocumentLine : I_DocumentPosition
    {
        decimal ValueNet { get; }
        decimal ValueGros { get; }
        int ProductGroupId { get; }
    }
}
