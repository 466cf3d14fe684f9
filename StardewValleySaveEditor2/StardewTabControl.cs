/*
 * A tab control that paints through the Stardew style provider built in its constructor. It picks
 * the tab under a click using that provider's fixed tab rectangles.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Stardew_Valley_Save_Editor2 {
    internal class StardewTabControl : CustomTabControl {
        private readonly TabStyleStardewProvider stardewStyleProvider;

        public ImageList TabImages => stardewStyleProvider.TabImages;

        /// <summary>
        /// This hides the base property: reads return a separate no-style provider and writes are
        /// ignored, so the provider set on base stays in use.
        /// </summary>
        public new TabStyleProvider DisplayStyleProvider {
            get { return new TabStyleNoneProvider(new CustomTabControl()); }
            set { }
        }

        public StardewTabControl() {
            stardewStyleProvider = new TabStyleStardewProvider(this);
            base.DisplayStyleProvider = stardewStyleProvider;
        }

        /// <summary>
        /// Selects the first tab whose rectangle holds the click, without calling the base handler.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e) {
            for (var i = 0; i < TabPages.Count; i++)
                if (stardewStyleProvider.GetTabRect(i).Contains(e.Location)) {
                    SelectedIndex = i;
                    return;
                }
        }

        protected override void OnPaint(PaintEventArgs e) {
            // Scaled images are drawn without smoothing.
            e.Graphics.InterpolationMode = InterpolationMode.NearestNeighbor;
            base.OnPaint(e);
        }
    }
}
