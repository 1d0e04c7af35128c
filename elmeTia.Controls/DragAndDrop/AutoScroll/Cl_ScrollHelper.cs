/*
 * Sets four edge flags on a Cl_ScrollInfo from where the mouse is relative to a grid view's
 * ViewRect, overwriting all four on every ScrollIfNeeded call.
 */
#region Using

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using System.Drawing;

#endregion

namespace elmeTia.Controls.DragAndDrop.AutoScroll
{
	public class Cl_ScrollHelper
	{
		private readonly GridControl vrcGrid;
		private readonly GridView vrcView;
		private readonly Cl_ScrollInfo vrcScrollInfo;
		/// <summary>
		/// The enum's integer value is used as a pixel distance, the half-width of each edge band.
		/// </summary>
		private readonly E_ScrollHelperParameter vrcScrollType;

		public Cl_ScrollHelper(GridView vrpView, E_ScrollHelperParameter vrpScrollType)
		{
			vrcGrid = vrpView.GridControl;
			vrcView = vrpView;
			vrcScrollInfo = new Cl_ScrollInfo(this, vrpView);
			vrcScrollType = vrpScrollType;
		}

		public void ScrollIfNeeded()
		{
			// MousePosition is in screen coordinates, so it is converted to the grid's client
			// space before being compared with ViewRect.
			Point Point = vrcGrid.PointToClient(System.Windows.Forms.Control.MousePosition);
			
			Rectangle ViewRect = vrcView.ViewRect;
			// Bounds are strict: with Left at 0 and a distance of 20, GoLeft is true only for X
			// from -19 to 19.
			vrcScrollInfo.GoLeft = Point.X > ViewRect.Left - (int) vrcScrollType &&
			                       Point.X < ViewRect.Left + (int) vrcScrollType;
			// GoRight's outer margin is always ThreshOldOutter, not the enum's distance, so its
			// band can be wider or narrower outside the right edge than the other three edges.
			vrcScrollInfo.GoRight = Point.X > ViewRect.Right - (int) vrcScrollType &&
			                        Point.X < ViewRect.Right + (int) E_ScrollHelperParameter.ThreshOldOutter;
			vrcScrollInfo.GoUp = Point.Y < ViewRect.Top + (int) vrcScrollType &&
			                     Point.Y > ViewRect.Top - (int) vrcScrollType;
			vrcScrollInfo.GoDown = Point.Y > ViewRect.Bottom - (int) vrcScrollType &&
			                       Point.Y < ViewRect.Bottom + (int) vrcScrollType;
		}
	}
}
