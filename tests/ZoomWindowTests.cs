/*
 * Opens a zoom window on a solid blue 256 by 256 bitmap before each test and disposes it
 * afterward. The tests call the window's private handlers by name through Ui.Call. They then read
 * its zoom field, see which zoom menu item is checked, or look at the last message gathered while
 * printing.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Testapplication.Base;
using Xunit;

namespace Tests
{
    /// <summary>The zoom window: the zoom menu, snapping to a whole factor after a resize, and printing without a printer.</summary>
    public class ZoomWindowTests : IDisposable
    {
        /// <summary>
        /// The 256-pixel side is the base that the client sizes below are measured against.
        /// </summary>
        private readonly Bitmap _picture = new Bitmap(256, 256);
        private readonly ZoomWindow _zoom;

        public ZoomWindowTests()
        {
            using (Graphics g = Graphics.FromImage(_picture))
            {
                g.Clear(Color.Blue);
            }
            _zoom = new ZoomWindow(_picture);
            _zoom.Show();
        }

        public void Dispose()
        {
            _zoom.Dispose();
        }

        [Fact]
        public void ZoomMenuSetsTheFactorAndResizingSnapsToTheNearestOne()
        {
            // The menu item is passed as the sender, just as a real click on it would pass it.
            Ui.Call(_zoom, "zoom_Click", Ui.Get<ToolStripMenuItem>(_zoom, "zoom200"), EventArgs.Empty);
            Assert.Equal(2, _zoom._zoom);
            Assert.True(Ui.Get<ToolStripMenuItem>(_zoom, "zoom200").Checked);
            Assert.False(Ui.Get<ToolStripMenuItem>(_zoom, "zoom100").Checked);

            // A side of 700 is about 2.7 times the picture's 256, and the assertion expects the
            // resize handler to snap that to 3.
            _zoom.ClientSize = new Size(700, 700);
            Ui.Call(_zoom, "ZoomWindow_ResizeEnd", _zoom, EventArgs.Empty);
            Assert.Equal(3, _zoom._zoom);
            Assert.True(Ui.Get<ToolStripMenuItem>(_zoom, "zoom300").Checked);
            _zoom.ClientSize = new Size(1200, 1200);
            Ui.Call(_zoom, "ZoomWindow_ResizeEnd", _zoom, EventArgs.Empty);
            Assert.True(Ui.Get<ToolStripMenuItem>(_zoom, "zoom400").Checked);
        }

        /// <summary>No printer is installed here: printing ends in the program's own message.</summary>
        [Fact]
        public void PrintWithoutAPrinterEndsInTheProgramsMessage()
        {
            // Dialogs are answered with OK so that the print attempt can run to its end.
            var shown = Ui.Answering(DialogResult.OK, () => Ui.Call(_zoom, "menuPrint_Click", null, EventArgs.Empty));
            Assert.StartsWith("Print: The picture could not be printed.", shown.Last());
        }
    }
}
