// Stand-in for VXNFramework's slide menu panel, which no registry here serves: a panel that stays
// hidden until shown, then covers the main panel below the panel's docked bars.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace VXNFramework.Controls.FormBasis.Panel
{
    public class VXNSlideMenuPanel : System.Windows.Forms.Panel
    {
        public VXNSlideMenuPanel()
        {
            Visible = false;
        }

        public Color BackGroundColor { get; set; }
        public Color DownBackColor { get; set; }
        public Color NormalBackColor { get; set; }
        public Color NormalTextColor { get; set; }
        public Color OverBackColor { get; set; }
        public Color OverTextColor { get; set; }
        public int ItemHeight { get; set; }
        public bool MenuListAutoScroll { get; set; }
        public int MenuWidth { get; set; }
        public int MovingAmount { get; set; }
        public int SlideTimeSpan { get; set; }

        public bool IsMenuShown
        {
            get { return Visible; }
        }

        public bool VisibleMenu
        {
            get { return Visible; }
        }

        /// <summary>
        /// Moves the menu onto the panel that it covers while shown. Brought to the front there, it
        /// is docked last, so it takes the room that the panel's docked bars leave.
        /// </summary>
        public void SetMainPanel(Control panel)
        {
            panel.Controls.Add(this);
        }

        public void ShowMenu2()
        {
            Visible = true;
            BringToFront();
        }

        public void HideMenu2()
        {
            Visible = false;
        }

        /// <summary>
        /// Hides the menu, then runs the action on the UI thread once the hide has been handled.
        /// </summary>
        public void HideMenu2(Action hidden)
        {
            HideMenu2();
            if (IsHandleCreated)
            {
                BeginInvoke(hidden);
            }
            else
            {
                hidden();
            }
        }
    }
}
