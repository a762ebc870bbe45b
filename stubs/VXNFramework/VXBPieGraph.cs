// Stand-in for VXNFramework's pie graph, which no registry here serves: a ring that shows
// CurrentValue of Maximum, or spins while loading.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace VXNFramework.Controls.FormBasis.Graph
{
    public class VXBPieGraph : Control
    {
        private readonly Timer spinTimer = new Timer();
        private int currentValue;
        private int maximum = 100;
        private int spinAngle;

        public VXBPieGraph()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            spinTimer.Interval = 30;
            spinTimer.Tick += (sender, e) => { spinAngle = (spinAngle + 15) % 360; Invalidate(); };
        }

        public Color AlertColor { get; set; }
        public bool AlreadyShowBackground { get; set; }
        public Font CounterFont { get; set; }
        public Color CounterFontColor { get; set; }
        public int EasingAmount { get; set; }
        public int EasingSpeed { get; set; }
        public Point InnerDiameterOffset { get; set; }
        public bool NewDesign { get; set; }
        public int NewDesignRingWidth { get; set; } = 1;
        public Color PieBackColor { get; set; } = Color.DimGray;
        public Color PieForeColor { get; set; } = Color.DodgerBlue;
        public bool RichShowBackMode { get; set; }
        public bool SyncInOutColor { get; set; }
        public Point TextOffset { get; set; }
        public bool VisibleCounter { get; set; }

        /// <summary>
        /// The visibility that Reset puts back.
        /// </summary>
        public bool InitialVisibled { get; set; } = true;

        public int CurrentValue
        {
            get { return currentValue; }
            set { currentValue = value; Invalidate(); }
        }

        public int Maximum
        {
            get { return maximum; }
            set { maximum = value; Invalidate(); }
        }

        public bool IsLoadingAnimation
        {
            get { return spinTimer.Enabled; }
            set { spinTimer.Enabled = value; Invalidate(); }
        }

        public void LoadingAnimationAbort()
        {
            IsLoadingAnimation = false;
        }

        public void Reset()
        {
            LoadingAnimationAbort();
            CurrentValue = 0;
            Visible = InitialVisibled;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            int width = Math.Max(NewDesignRingWidth, 1) * 3;
            Rectangle ring = new Rectangle(width, width, ClientSize.Width - 2 * width - 1, ClientSize.Height - 2 * width - 1);
            if (ring.Width <= 0 || ring.Height <= 0)
            {
                return;
            }
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            using (Pen back = new Pen(PieBackColor, width))
            using (Pen fore = new Pen(PieForeColor, width))
            {
                e.Graphics.DrawEllipse(back, ring);
                if (IsLoadingAnimation)
                {
                    e.Graphics.DrawArc(fore, ring, spinAngle - 90, 90);
                }
                else if (maximum > 0 && currentValue > 0)
                {
                    e.Graphics.DrawArc(fore, ring, -90, 360f * Math.Min(currentValue, maximum) / maximum);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                spinTimer.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
