// Stand-in for VXNFramework's image button, which no registry here serves: a control that paints
// the image for the mouse's state over it, or the second set of images while toggled.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace VXNFramework.Controls.FormBasis.Button
{
    public class VXNImageButton : Control
    {
        private bool mouseOver;
        private bool mouseDown;
        private bool toggleSecondaryImage;

        public VXNImageButton()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
        }

        public Image MouseNormalStateImage { get; set; }
        public Image MouseOverStateImage { get; set; }
        public Image MouseDownStateImage { get; set; }
        public Image MouseNormalStateImage2ND { get; set; }
        public Image MouseOverStateImage2ND { get; set; }
        public Image MouseDownStateImage2ND { get; set; }

        /// <summary>
        /// A disabled button is drawn grey when this is true.
        /// </summary>
        public bool EnableAutoGrayScale { get; set; }

        public bool ToggleSecondaryImage
        {
            get { return toggleSecondaryImage; }
            set { toggleSecondaryImage = value; Invalidate(); }
        }

        public bool EnabledButton
        {
            get { return Enabled; }
            set { Enabled = value; Invalidate(); }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            mouseOver = true;
            Invalidate();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            mouseOver = false;
            mouseDown = false;
            Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            mouseDown = e.Button == MouseButtons.Left;
            Invalidate();
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            mouseDown = false;
            Invalidate();
            base.OnMouseUp(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Image image;
            if (mouseDown && Enabled)
            {
                image = toggleSecondaryImage ? MouseDownStateImage2ND : MouseDownStateImage;
            }
            else if (mouseOver && Enabled)
            {
                image = toggleSecondaryImage ? MouseOverStateImage2ND : MouseOverStateImage;
            }
            else
            {
                image = toggleSecondaryImage ? MouseNormalStateImage2ND : MouseNormalStateImage;
            }
            if (image == null)
            {
                return;
            }
            if (!Enabled && EnableAutoGrayScale)
            {
                using (Bitmap scaled = new Bitmap(image, ClientSize))
                {
                    ControlPaint.DrawImageDisabled(e.Graphics, scaled, 0, 0, BackColor);
                }
            }
            else
            {
                e.Graphics.DrawImage(image, ClientRectangle);
            }
        }
    }
}
