// Stand-in for VXNFramework's image viewer, which no registry here serves: a PictureBox.
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// The base of the framework's viewers.
/// </summary>
public class ViewerBase : PictureBox
{
    /// <summary>
    /// The size mode that the viewer returns to from a zoom.
    /// </summary>
    public PictureBoxSizeMode DefaultSizeMode { get; set; }

    public Color BackColorEX
    {
        get { return BackColor; }
        set { BackColor = value; }
    }
}

namespace VXNFramework.Controls.FormBasis.Viewer.ImageViewer
{
    public class VXNImageViewer : ViewerBase
    {
        public object Meta1 { get; set; }
        public bool VisibleContextMenu { get; set; }
    }
}
