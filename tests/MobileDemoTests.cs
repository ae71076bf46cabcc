/*
 * Drives the mobile demo's FormMain through its private menu handlers and reads the results from
 * the LatLonControl it holds. It covers grid conversion from the text fields, the red field and
 * message for unreadable input, and the satellite picture. That picture comes from the loopback
 * TileServer or is an error picture when nothing answers.
 */
using System.Drawing;
using System.Windows.Forms;
using DemoSmartDevice;
using Stubs;
using Xunit;

namespace Tests
{
    /// <summary>The mobile demo's two menu commands, through FormMain's own LatLonControl.</summary>
    public class MobileDemoTests
    {
        [Fact]
        public void TransformGivesTheGridsAndGermanyOnlyOutside()
        {
            using (var form = new FormMain())
            {
                form.Show();
                LatLonControl child = Ui.Get<LatLonControl>(form, "_child");
                // The first run uses the values the fields start with.
                Ui.Click(form, "menuTransform", "menuTransform_Click");
                Assert.Equal("33U 389805 5819975", Ui.Get<Label>(child, "labelUtm").Text);
                Assert.Equal("33U UU 89805 19975", Ui.Get<Label>(child, "labelMgrs").Text);
                // Only the start of the Gauss-Krüger text is checked.
                Assert.StartsWith("R: 4593", Ui.Get<Label>(child, "labelGauss").Text);

                // A position in zone 31; a dot in the longitude and a comma in the latitude are
                // both read as decimal separators.
                Ui.Get<TextBox>(child, "textLongitude").Text = "2.2945";
                Ui.Get<TextBox>(child, "textLatitude").Text = "48,858222";
                Ui.Click(form, "menuTransform", "menuTransform_Click");
                Assert.StartsWith("31U ", Ui.Get<Label>(child, "labelUtm").Text);
                // Gauss-Krüger gives only the notice here, while UTM is still computed.
                Assert.Equal("Germany only.", Ui.Get<Label>(child, "labelGauss").Text);
            }
        }

        [Fact]
        public void FieldThatDoesNotParseTurnsRedAndTheMessageSaysWhy()
        {
            using (var form = new FormMain())
            {
                form.Show();
                LatLonControl child = Ui.Get<LatLonControl>(form, "_child");
                TextBox lon = Ui.Get<TextBox>(child, "textLongitude"), lat = Ui.Get<TextBox>(child, "textLatitude");
                Color normal = lon.BackColor;
                // The stray x makes only the longitude fail.
                lon.Text = "13,37x";
                // OK closes the message box, and the returned list holds its title and text.
                var shown = Ui.Answering(DialogResult.OK, () => Ui.Click(form, "menuTransform", "menuTransform_Click"));
                Assert.Equal(new[] { "GeoUtility Library Mobile: The library returned this error: Longitude \"13,37x\" is not a number." }, shown);
                Assert.Equal(Color.Red, lon.BackColor);
                Assert.Equal(normal, lat.BackColor);

                // A valid value clears the red on the next transform.
                lon.Text = "13,375941";
                Ui.Click(form, "menuTransform", "menuTransform_Click");
                Assert.Equal(normal, lon.BackColor);
            }
        }

        [Fact]
        public void SatelliteImageIsTheTileOrTheErrorPicture()
        {
            using (var form = new FormMain())
            {
                form.Show();
                LatLonControl child = Ui.Get<LatLonControl>(form, "_child");
                SatelliteImageControl control = Ui.Get<SatelliteImageControl>(child, "imageControl");
                PictureBox picture = control.imageSatellite;
                TileServer server = Ui.StartStandIn();
                try
                {
                    Ui.Click(form, "menuSatelliteImage", "menuSatelliteImage_Click");
                    Assert.Equal(new Size(140, 140), picture.Image.Size);
                    // The server paints each provider's tile in its own colour: PaleGreen for the
                    // first provider and Plum for index 2.
                    Assert.Equal(Color.PaleGreen.ToArgb(), ((Bitmap)picture.Image).GetPixel(5, 5).ToArgb());
                    control.comboProvider.SelectedIndex = 2;
                    // No dialog appears when the picture loads.
                    Assert.Empty(Ui.Answering(DialogResult.OK, () => Ui.Click(form, "menuSatelliteImage", "menuSatelliteImage_Click")));
                    Assert.Equal(Color.Plum.ToArgb(), ((Bitmap)picture.Image).GetPixel(5, 5).ToArgb());
                }
                finally
                {
                    server.Stop();
                }

                // With nothing listening on this port, the click shows a message and a dark red
                // error picture.
                System.Environment.SetEnvironmentVariable("TILE_SERVER", "http://127.0.0.1:" + Ui.FreePort());
                var shown = Ui.Answering(DialogResult.OK, () => Ui.Click(form, "menuSatelliteImage", "menuSatelliteImage_Click"));
                Assert.Equal(new[] { "GeoUtility Library Mobile: An error occured. Maybe server connection failed" }, shown);
                Assert.Equal(Color.FromArgb(120, 40, 40), ((Bitmap)picture.Image).GetPixel(5, 5));
            }
        }
    }
}
