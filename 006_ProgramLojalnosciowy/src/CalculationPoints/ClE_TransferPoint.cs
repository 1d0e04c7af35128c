namespace ProgramLojalnosciowy.CalculationPoints
{
    /// <summary>
    /// One balance row (a pool) moved from the source card's owner to the target card's owner.
    /// </summary>
    public class ClE_TransferPoint
    {
        public int AddPoint { get; set; }
    }
}
