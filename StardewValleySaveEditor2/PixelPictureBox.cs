/*
 * A PictureBox that applies its InterpolationMode to the Graphics before the base class paints, so
 * scaled images are drawn with that mode. The default, nearest neighbour, keeps hard pixel edges
 * instead of blurring them.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Stardew_Valley_Save_Editor2
{
    public class PixelPictureBox : PictureBox
    {
        public InterpolationMode InterpolationMode { get; set; } = InterpolationMode.NearestNeighbor;

        public PixelPictureBox()
        {
            InitializeComponent();
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            // This must come before base.OnPaint, which draws the image.
            pe.Graphics.InterpolationMode = InterpolationMode;
            base.OnPaint(pe);
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}
