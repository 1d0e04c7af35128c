/*
 * Two named integer settings, inner and outer thresholds, stored as the enum values 20 and 100.
 */
namespace elmeTia.Controls.DragAndDrop.AutoScroll
{
    public enum E_ScrollHelperParameter
    {
        ThreshOldInner=20,
        ThreshOldOutter=100
    }
}
