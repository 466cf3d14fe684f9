using System.Drawing;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using Stardew_Valley_Save_Editor2;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace StardewValleySaveEditor2.Tests
{
    public class ControlsTests
    {
        private class PaintablePanel : StardewPanel.StardewPanel
        {
            public void PaintOn(Graphics graphics) => OnPaint(new PaintEventArgs(graphics, new Rectangle(Point.Empty, Size)));
        }

        [Fact]
        public void TabControlSelectsThePageWhoseSlotWasClicked()
        {
            var tabs = new StardewTabControl();
            for (var i = 0; i < 3; i++) tabs.TabPages.Add(new TabPage("page " + i));
            MethodInfo onMouseDown = typeof(StardewTabControl).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic);

            // Slots are 64 pixels wide after a 20-pixel offset: x 84..147 is the second one.
            onMouseDown.Invoke(tabs, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 100, 10, 0) });
            Assert.Equal(1, tabs.SelectedIndex);
            // Left of the first slot nothing is hit and the selection stays.
            onMouseDown.Invoke(tabs, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0) });
            Assert.Equal(1, tabs.SelectedIndex);
        }

        [Fact]
        public void PanelPaintsCornersEdgesAndBackColor()
        {
            var panel = new PaintablePanel { Size = new Size(100, 80) };
            using (var bitmap = new Bitmap(100, 80))
            {
                using (var graphics = Graphics.FromImage(bitmap)) panel.PaintOn(graphics);
                var images = new ResourceManager("StardewPanel.Properties.Resources", typeof(StardewPanel.StardewPanel).Assembly);
                Color corner = ((Bitmap)images.GetObject("BottomRight")).GetPixel(0, 0);
                Color edge = ((Bitmap)images.GetObject("Right")).GetPixel(0, 0);
                Assert.NotEqual(corner.ToArgb(), edge.ToArgb());
                Assert.Equal(corner.ToArgb(), bitmap.GetPixel(99, 79).ToArgb());
                Assert.Equal(edge.ToArgb(), bitmap.GetPixel(90, 40).ToArgb());
                Assert.Equal(panel.BackColor.ToArgb(), bitmap.GetPixel(50, 40).ToArgb());
            }
        }
    }
}
