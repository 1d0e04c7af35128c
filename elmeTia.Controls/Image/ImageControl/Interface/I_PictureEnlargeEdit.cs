/*
 * Read-only access to a System.Drawing.Image held by the implementer.
 */
using System.Drawing;

namespace elmeTia.Controls.Image.ImageControl.Interface
{
    public interface I_PictureEnlargeEdit
    {
        System.Drawing.Image Image { get; }
    }
}
