namespace elmeTia.Controls.ViewControl.Interface
{
	/// <summary>
	/// Kontrolka widoku panelu (tylko nazwana w I_BasePanel).
	/// </summary>
	public interface I_ViewControl
	{
	}
}
