namespace ProgramLojalnosciowy.CalculationPoints
{
    /// <summary>
    /// One program point row of a document whose remaining points moved from the source card to the
    /// target card.
    /// </summary>
    public class ClE_TransferPoint
    {
        public int AddPoint { get; set; }
    }
}
