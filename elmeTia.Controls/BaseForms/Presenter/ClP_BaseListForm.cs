/*
 * Adds no members: it passes the view and common object to ClP_BaseForm, whose Common property
 * fills a null object on first use.
 */
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Utilities;

namespace elmeTia.Controls.BaseForms.Presenter
{
	/// <summary>
	/// Prezenter formularza z listą.
	/// </summary>
	public abstract class ClP_BaseListForm : ClP_BaseForm
	{
		protected ClP_BaseListForm(I_BaseForm vrpView, I_Common vrpCommon) : base(vrpView, vrpCommon)
		{
		}
	}
}
