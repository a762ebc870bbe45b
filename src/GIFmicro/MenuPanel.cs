using System.Windows.Forms;

namespace GIFmicro
{
    /// <summary>
    /// The settings view: every Config setting, edited in place on Config.Instance.
    /// </summary>
    public class MenuPanel : PropertyGrid
    {
        public MenuPanel()
        {
            Dock = DockStyle.Fill;
            SelectedObject = Config.Instance;
        }
    }
}
