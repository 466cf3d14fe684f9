/*
 * Draws a panel with a tiled texture border and a solid back color. Construction turns on double
 * buffering and sets the back color. Each paint fills the invalid area with the back color, then
 * tiles four edge strips 21 pixels deep, then draws the four corner images over them. The edge
 * brushes and the cached back brush are held for the panel's lifetime and disposed with it.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace StardewPanel
{
    public class StardewPanel : Panel
    {
        /// <summary>
        /// The value is kept in a private field and not passed to the base control.
        /// </summary>
        public override Size MinimumSize
        {
            get
            {
                return _minimunSize;
            }
            set
            {
                _minimunSize = value;
            }
        }

        /// <summary>
        /// 42 by 42 is two 21-pixel edges side by side, so a smaller size leaves no room between
        /// the corners.
        /// </summary>
        private Size _minimunSize = new Size(42, 42);
        
        private TextureBrush topBrush = new TextureBrush(Properties.Resources.Top);
        private TextureBrush rightBrush = new TextureBrush(Properties.Resources.Right);
        private TextureBrush bottomBrush = new TextureBrush(Properties.Resources.Bottom);
        private TextureBrush leftBrush = new TextureBrush(Properties.Resources.Left);
        private SolidBrush _backBrush = null;
        /// <summary>
        /// Kept by the base control, whose setter repaints and raises BackColorChanged.
        /// </summary>
        [DefaultValue(typeof(Color), "255; 240; 175; 106")]
        public override Color BackColor { get { return base.BackColor; } set { base.BackColor = value; } }

        /// <summary>
        /// Padding of 13 on every side, used when Padding is not set.
        /// </summary>
        protected override Padding DefaultPadding { get; } = new Padding(13);

        private IContainer components = null;

        public StardewPanel()
        {
            InitializeComponent();
            // Buffering draws the layered border off screen first, so the edge and corner passes
            // do not flicker.
            this.DoubleBuffered = true;
            this.BackColor = Color.FromArgb(255, 240, 175, 106);
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            // The brush is rebuilt only when BackColor has changed since the last paint.
            if (_backBrush == null || _backBrush.Color != this.BackColor)
            {
                _backBrush?.Dispose();
                _backBrush = new SolidBrush(this.BackColor);
            }
            pe.Graphics.FillRectangle(_backBrush, pe.ClipRectangle);

            // The transform is reset first because TranslateTransform adds to the brush's current
            // matrix. Without the reset, the offset would grow on every paint. At width 200, the
            // right texture starts at x=179, in line with its strip.
            rightBrush.Transform = new Matrix();
            rightBrush.TranslateTransform(this.Bounds.Width - 21, 0);
            bottomBrush.Transform = new Matrix();
            bottomBrush.TranslateTransform(0, this.Bounds.Height - 21);

            pe.Graphics.FillRectangle(topBrush, 0, 0, this.Bounds.Width, 21);
            pe.Graphics.FillRectangle(rightBrush, this.Bounds.Width - 21, 0, this.Bounds.Width, this.Bounds.Height);
            pe.Graphics.FillRectangle(bottomBrush, 0, this.Bounds.Height - 21, this.Bounds.Width, this.Bounds.Height);
            pe.Graphics.FillRectangle(leftBrush, 0, 0, 21, this.Bounds.Height);

            // Corners are drawn after the edges so they cover where the strips overlap.
            // Each resource read gives a new bitmap, so each is disposed once drawn.
            using (Image corner = Properties.Resources.TopLeft) pe.Graphics.DrawImage(corner, 0, 0);
            using (Image corner = Properties.Resources.TopRight) pe.Graphics.DrawImage(corner, this.Bounds.Width - 21, 0);
            using (Image corner = Properties.Resources.BottomRight) pe.Graphics.DrawImage(corner, this.Bounds.Width - 21, this.Bounds.Height - 21);
            using (Image corner = Properties.Resources.BottomLeft) pe.Graphics.DrawImage(corner, 0, this.Bounds.Height - 21);
            // The base call comes last, so Paint handlers draw over the border.
            base.OnPaint(pe);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The brushes are released only on an explicit dispose, not from a finalizer.
            if (disposing)
            {
                topBrush.Dispose();
                rightBrush.Dispose();
                bottomBrush.Dispose();
                leftBrush.Dispose();
                _backBrush?.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
        }
    }
}
