/*
 * Plain holder of a form's size and maximized state, implementing I_ViewFormInfo with simple
 * backing fields.
 */
using System.Drawing;
using elmeTia.Controls.ViewForm.Interface;
namespace elmeTia.Controls.ViewForm.Utilities
{
    public class Cl_ViewFormInfo : I_ViewFormInfo
    {
        #region Members
        /// <summary>
        /// Starts as Size.Empty, 0 by 0, and isMaximized as false until set.
        /// </summary>
        private Size size;
        private bool isMaximized;
        #endregion
        #region Interface
        public Size Size
        {
            get { return size; }
            set { size = value; }
        }
        public bool IsMaximized
        {
            get { return isMaximized; }
            set { isMaximized = value; }
        }
        #endregion
    }
}
