/*
 * Nullable decimal minimum and maximum values that implementers expose for reading and setting.
 */
namespace elmeTia.Controls.CalcEditMinMax.Interface
{
    public interface I_CalcEditMinMax
    {
        decimal? MaxValue { get; set; }
        decimal? MinValue { get; set; }
    }
}
