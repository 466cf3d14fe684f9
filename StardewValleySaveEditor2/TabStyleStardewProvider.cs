/*
 * Styles tabs as a row of 64 by 64 image tiles with transparent borders and page background. Each
 * tab is painted from its matching image in TabImages, or from a shared resource image. GetTabRect
 * alone places every tab, so the owning control's hit-testing and the brush placement both depend
 * on it.
 */
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Stardew_Valley_Save_Editor2.Properties;

namespace Stardew_Valley_Save_Editor2 {
    internal class TabStyleStardewProvider : TabStyleProvider {
        private static readonly Size TAB_SIZE = new Size(64, 64);
        public int TabOffset { get; set; } = 20;

        public ImageList TabImages { get; set; } = new ImageList {
            ColorDepth = ColorDepth.Depth32Bit,
            ImageSize = TAB_SIZE
        };

        public TabStyleStardewProvider(CustomTabControl tabControl) : base(tabControl) {
            BorderColor = Color.Transparent;
            BorderColorHot = Color.Transparent;
            BorderColorSelected = Color.Transparent;
            Padding = new Point(18, 20);
        }

        public override void AddTabBorder(GraphicsPath path, Rectangle tabBounds) {
            path.AddRectangle(tabBounds);
        }

        public override Rectangle GetTabRect(int index) {
            // Logs the base layout's rectangle for comparison; it does not affect the result.
            Debug.WriteLine(base.GetTabRect(index));
            // Tabs sit side by side starting at TabOffset: index 2 gives x = 64 * 2 + 20 = 148, y
            // = 0.
            return new Rectangle(new Point(TAB_SIZE.Width * index + TabOffset, 0), TAB_SIZE);
        }

        protected override Brush GetTabBackgroundBrush(int index) {
            var borderRect = GetTabRect(index);

            // Pages beyond the image list fall back to the shared tab image.
            // Both give a fresh bitmap, which the brush copies, so it is disposed straight away.
            Image tabImage = index < TabImages.Images.Count
                ? TabImages.Images[index]
                : Resources.tab;
            var tabBrush = new TextureBrush(tabImage);
            tabImage.Dispose();

            // The selected tab's image is drawn 8 pixels lower.
            if (_TabControl.SelectedIndex == index)
                tabBrush.TranslateTransform(0, 8);

            // Moving the texture to the tab's corner lines the image up with the tab rather than
            // the control origin. Clamp stops it tiling across the rest of the area.
            tabBrush.TranslateTransform(borderRect.X, borderRect.Y);

            tabBrush.WrapMode = WrapMode.Clamp;

            return tabBrush;
        }

        public override Brush GetPageBackgroundBrush(int index) {
            return new SolidBrush(Color.Transparent);
        }
    }
}
