/*
 * Draws a row of heart images filled according to Value, counted in half hearts from 0 to
 * Hearts*2. Moving the pointer stores a preview value that is drawn instead of Value. A click
 * commits that preview and raises ValueChanged, and leaving the control drops the preview.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Stardew_Valley_Save_Editor2.AnimalEditor
{
    public partial class HeartBar : Control
    {
        public string SavePath { get; set; }

        /// <summary>
        /// The setter clamps the value to 0..Hearts*2 and repaints, but raises no event; only
        /// clicks and Set_Value raise ValueChanged.
        /// </summary>
        public int Value
        {
            get
            {
                return _value;
            }
            set
            {
                if (value < 0) value = 0;
                if (value > Hearts * 2) value = Hearts * 2;
                _value = value;

                Invalidate();
            }
        }
        private int _value = 0;

        public event EventHandler<int> ValueChanged;

        public int Hearts { get; set; } = 5;

        public Image FullHeart { get; set; } = Resources.heart_full;
        public Image EmptyHeart { get; set; } = Resources.heart_empty;

        public bool Readonly { get; set; } = false;

        private int? _mouseValue = null;

        public HeartBar()
        {
            InitializeComponent();
            this.DoubleBuffered = true;
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;

            if (FullHeart == null || EmptyHeart == null) return;

            // dist is the gap between square hearts as tall as the control. Example: at 201 by 23
            // with 5 hearts, (201 - 115) / 4 = 21, so the hearts start at x = 0, 44, 88, 132 and
            // 176.
            int dist = (Bounds.Width - Hearts * Bounds.Height) / (Hearts - 1);
            int val = _mouseValue ?? Value;

            for (int i = 0; i < val / 2; i++)
            {
                int curX = i * dist + i * Bounds.Height;
                e.Graphics.DrawImage(FullHeart, new Rectangle(curX, 0, Bounds.Height, Bounds.Height));
            }

            for (int i = val / 2; i < Hearts; i++)
            {
                int curX = i * dist + i * Bounds.Height;
                e.Graphics.DrawImage(EmptyHeart, new Rectangle(curX, 0, Bounds.Height, Bounds.Height));
            }

            // An odd value draws the left half of a full heart over the empty heart at index val /
            // 2.
            if (val % 2 == 1)
            {
                int i = val / 2;
                int curX = i * dist + i * Bounds.Height;

                e.Graphics.DrawImage(FullHeart,
                    new Rectangle(curX, 0, Bounds.Height / 2, Bounds.Height),
                    new Rectangle(0, 0, FullHeart.Width / 2, FullHeart.Height),
                    GraphicsUnit.Pixel);
            }

        }

        private void HeartBar_MouseMove(object sender, MouseEventArgs e)
        {
            if (Readonly) return;

            // Maps the pointer to half hearts, offset by half the height. On a 201 by 23 bar, x =
            // 100 gives (100 + 11) / 201 * 10 = 5.52, which truncates to 5.
            _mouseValue = (int)(((float)e.X + Bounds.Height / 2) / Bounds.Width * (Hearts * 2));

            Invalidate();
        }

        private void HeartBar_MouseClick(object sender, MouseEventArgs e)
        {
            if (Readonly) return;

            // With no preview, such as after the pointer has left, the click re-raises
            // ValueChanged with the current value.
            if (_mouseValue != null) Value = _mouseValue.Value;
            ValueChanged?.Invoke(this, Value);

            Invalidate();
        }

        public void Set_Value(int val)
        {
            if (Readonly) return;

            Value = val;
            ValueChanged?.Invoke(this, Value);

            Invalidate();
        }

        private void HeartBar_MouseLeave(object sender, EventArgs e)
        {
            _mouseValue = null;
            Invalidate();
        }
    }
}
