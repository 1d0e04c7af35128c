/*
 * Lists the kinds of point entries; None is first and so is the default value, 0.
 */
namespace ProgramLojalnosciowyCommon
{
    public enum E_PointType
    {
        None,
        Document,
        Correction,
        Prize,
        DocumentSOBonus,
        TransferPoint
    }
}
