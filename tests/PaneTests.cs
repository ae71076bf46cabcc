/*
 * Opens each test-center pane of MainWindow through its menu labels and drives it through private
 * handlers. The tests pick presets and input systems, apply them, move by tiles, switch provider,
 * zoom and centring, and read the position under the pointer. A pane keeps the MapService it shows
 * in its picture's Tag. Splitting that map's tile key on '/' gives the x and y that the movement
 * tests compare. Each test gets a new instance, so it also gets a fresh TileServer and window, and
 * Dispose closes both.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GeoUtility.GeoSystem;
using Stubs;
using Testapplication;
using Testapplication.Base;
using Testapplication.Portability;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The test-center panes as the main window shows them, with their shared input (BaseCenter)
    /// and the portability controls; pictures come from the stand-in.
    /// </summary>
    public class PaneTests : IDisposable
    {
        // The Reichstag building, the Berlin preset.
        private static readonly Geographic Berlin = new Geographic(13.376111, 52.518611);

        /// <summary>
        /// Started when the instance is made, so TILE_SERVER already points at it before the window
        /// loads any tile.
        /// </summary>
        private readonly TileServer _server = Ui.StartStandIn();
        private readonly MainWindow _window = new MainWindow();

        public PaneTests()
        {
            _window.Show();
        }

        public void Dispose()
        {
            _window.Dispose();
            _server.Stop();
        }

        /// <summary>
        /// The menu label is passed as sender, as a click on it would pass it; the opened pane is
        /// then read from the window's field.
        /// </summary>
        private BaseCenter Open(string click, string pane)
        {
            Ui.Call(_window, "menu_Click", Ui.Get<Label>(_window, click), EventArgs.Empty);
            return Ui.Get<BaseCenter>(_window, pane);
        }

        private static T Get<T>(object pane, string name)
        {
            return Ui.Get<T>(pane, name);
        }

        private static MapService Shown(BaseCenter pane)
        {
            // The pane keeps its current MapService in the picture's Tag, which stays null until a
            // position is applied.
            return (MapService)Get<PictureBox>(pane, "picSat").Tag;
        }

        private static string[] Tile(BaseCenter pane)
        {
            // Elements 2 and 3 act as the tile's x and y in the tests below: moving east raises
            // element 2 and moving south raises element 3.
            return Shown(pane).TileInfo.InternalMap.Key.Split('/');
        }

        private static void Apply(BaseCenter pane)
        {
            Ui.Apply(Get<Control>(pane, "btnAnwenden"));
        }

        [Fact]
        public void TransformShowsEverySystemAndTheTileAddresses()
        {
            BaseCenter pane = Open("click2_transform", "testcenter2_transform");
            // The expected texts show that listitem2 is the Berlin preset.
            Ui.Pick(Get<Control>(pane, "dropVorgabe"), "listitem2");
            // This pane applies through btnAnwenden2.
            Ui.Apply(Get<Control>(pane, "btnAnwenden2"));
            Assert.Equal(Berlin.ToHybridString(), Get<Label>(pane, "lblGeographic").Text);
            Assert.Equal(((UTM)Berlin).ToLongString(), Get<Label>(pane, "lblUtm").Text);
            Assert.Equal(((MGRS)Berlin).ToLongString(), Get<Label>(pane, "lblMgrs").Text);
            Assert.Equal(((GaussKrueger)Berlin).ToLongString(), Get<Label>(pane, "lblGauss").Text);
            string server = Environment.GetEnvironmentVariable("TILE_SERVER");
            // The Reichstag lies in the same zoom-16 tile as the Brandenburg Gate, 35203/21493.
            Assert.Equal(server + "/kh/v=49&x=35203&y=21493&z=16", Get<Control>(pane, "lblMapGoogle").Text);
            Assert.StartsWith(server + "/tiles/a", Get<Control>(pane, "lblMapMicrosoft").Text);
            Assert.StartsWith(server + "/ae/ximg", Get<Control>(pane, "lblMapYahoo").Text);

            // listitem3 gives a position for which the Gauss label shows the long Germany-only
            // notice.
            Ui.Pick(Get<Control>(pane, "dropVorgabe"), "listitem3");
            Ui.Apply(Get<Control>(pane, "btnAnwenden2"));
            Assert.Equal(BaseResources.GaussGermanyOnlyLong, Get<Label>(pane, "lblGauss").Text);
        }

        /// <summary>
        /// In Owner mode the first two link clicks show the tile-availability note; every click
        /// tries the address, which ends in the browser message where no browser starts.
        /// </summary>
        [Fact]
        public void TransformLinksShowTheTileNoteTwiceInOwnerMode()
        {
            BaseCenter pane = Open("click2_transform", "testcenter2_transform");
            Ui.Click(pane, "btnBearbeiten", "btnBearbeiten_Click");
            // Applying fills the map links before they are clicked.
            Ui.Apply(Get<Control>(pane, "btnAnwenden2"));
            LinkLabel link = Get<LinkLabel>(pane, "lblMapGoogle");
            var shown = Ui.Answering(DialogResult.OK, () =>
            {
                for (int i = 0; i < 3; i++)
                {
                    Ui.Call(pane, "lblMapService_LinkClicked", link, null);
                }
            });
            Assert.Equal(2, shown.Count(s => s.StartsWith(BaseResources.TileAvailabilityTitle + ":")));
            Assert.Equal(3, shown.Count(s => s.StartsWith(BaseResources.BrowserErrorTitle + ":")));
        }

        /// <summary>
        /// Edit switches the preset list to the own position (SetValue by tag); the panel of each
        /// input system then holds the position, and applying it reads it back through the library.
        /// </summary>
        [Theory]
        [InlineData("listitem1", "panel_geographic")]
        [InlineData("listitem2", "panel_geographic_dms")]
        [InlineData("listitem3", "panel_utm")]
        [InlineData("listitem4", "panel_mgrs_short")]
        [InlineData("listitem5", "panel_gauss")]
        public void OwnPositionInEachInputSystemReachesTheMap(string system, string panel)
        {
            BaseCenter pane = Open("click3_calculate", "testcenter3_calculation");
            // A preset is picked first so that editing has a position to take over.
            Ui.Pick(Get<Control>(pane, "dropVorgabe"), "listitem2");
            Ui.Click(pane, "btnBearbeiten", "btnBearbeiten_Click");
            Assert.Equal("Own position", Get<DropList7>(pane, "dropVorgabe").Text);
            Ui.Pick(Get<Control>(pane, "dropCoordSystem"), system);
            // Choosing a system makes that system's input panel visible.
            Assert.True(Get<Panel>(pane, panel).Visible);
            Apply(pane);
            Geographic geo = Shown(pane).Geo;
            // Converting through each system can shift the last digits, so up to 2e-5 degrees of
            // difference is allowed.
            Assert.Equal(Berlin.Longitude, geo.Longitude, 2e-5);
            Assert.Equal(Berlin.Latitude, geo.Latitude, 2e-5);
        }

        [Fact]
        public void ValueThatDoesNotParseGivesAMessageAndNoMap()
        {
            BaseCenter pane = Open("click3_calculate", "testcenter3_calculation");
            Ui.Click(pane, "btnBearbeiten", "btnBearbeiten_Click");
            // The stray x makes the longitude unreadable.
            Get<TextBox>(pane, "txtLongitude").Text = "13.4x";
            var shown = Ui.Answering(DialogResult.OK, () => Apply(pane));
            // Answering returns title and text, and here the title is Geographic.
            Assert.Equal(new[] { "Geographic: Longitude \"13.4x\" is not a number." }, shown);
            // No map is made, and OriginalPosition stays unset.
            Assert.Null(Shown(pane));
            Assert.Null(Get<MapService>(pane, "OriginalPosition"));
        }

        [Fact]
        public void CalculateShowsThePositionUnderThePointer()
        {
            BaseCenter pane = Open("click3_calculate", "testcenter3_calculation");
            // The context entry is clicked before applying, so the picture is centred on the
            // position.
            Get<ToolStripMenuItem>(pane, "ctxMenuCenterPosition").PerformClick();
            Ui.Pick(Get<Control>(pane, "dropVorgabe"), "listitem2");
            Apply(pane);
            PictureBox picture = Get<PictureBox>(pane, "picSat");
            Assert.Equal(new Size(256, 256), picture.Image.Size);
            Ui.Call(pane, "picSat_MouseEnter", picture, EventArgs.Empty);
            Assert.True(Get<Panel>(pane, "pnlCoordinates").Visible);
            // The pointer at the middle (128, 128) of the centred picture gives the Reichstag
            // itself: 0.376111 × 60 = 22.567 and 0.567 × 60 = 34.0 give 13°22'34.00", and
            // 52.518611 gives 52°31'07.00" the same way.
            Ui.Call(pane, "picSat_MouseMove", picture, new MouseEventArgs(MouseButtons.None, 0, 128, 128, 0));
            Assert.Equal("13°22'34.00\"E", Get<Label>(pane, "lblLongitute").Text);
            Assert.Equal("52°31'07.00\"N", Get<Label>(pane, "lblLatitude").Text);
        }

        [Fact]
        public void NavigateMovesByTheChosenStepsAndHomeReturns()
        {
            BaseCenter pane = Open("click4_navigate", "testcenter4_navigate");
            Control pad = Get<Control>(pane, "navSat");
            Ui.Call(pad, "Umgebung_Click", Get<Label>(pad, "btnNorth"), EventArgs.Empty);
            // Before Apply there is no map, so a click only shows the notice.
            Assert.Equal(BaseResources.NoPictureLoaded, Get<Label>(pane, "lblDirection").Text);
            Apply(pane);
            string[] start = Tile(pane);
            // Each click now moves two tiles.
            Get<TrackBar>(pane, "trackSteps").Value = 2;
            Ui.Call(pad, "Umgebung_MouseEnter", Get<Label>(pad, "btnEast"), EventArgs.Empty);
            Assert.Equal("Move two tiles east", Get<Label>(pane, "lblDirection").Text);
            Ui.Call(pad, "Umgebung_Click", Get<Label>(pad, "btnEast"), EventArgs.Empty);
            // Moving east by two tiles raises x by 2.
            Assert.Equal(long.Parse(start[2]) + 2, long.Parse(Tile(pane)[2]));
            // Moving south-west by two tiles brings x back to the start and raises y by 2.
            Ui.Call(pad, "Umgebung_Click", Get<Label>(pad, "btnSW"), EventArgs.Empty);
            Assert.Equal(new[] { start[2], (long.Parse(start[3]) + 2).ToString() }, Tile(pane).Skip(2));
            Ui.Call(pad, "Umgebung_Click", Get<Label>(pad, "btnHome"), EventArgs.Empty);
            // Home returns to the tile that was applied.
            Assert.Equal(start, Tile(pane));
        }

        [Fact]
        public void AreaShowsTheTileNextToTheStart()
        {
            BaseCenter pane = Open("click5_area", "testcenter5_area");
            Control pad = Get<Control>(pane, "areaSat");
            Ui.Call(pad, "Umgebung_Click", Get<Label>(pad, "btnNorth"), EventArgs.Empty);
            Assert.Equal(BaseResources.NoPictureLoaded, Get<Label>(pane, "lblArea").Text);
            Apply(pane);
            string[] start = Tile(pane);
            Ui.Call(pad, "Umgebung_MouseEnter", Get<Label>(pad, "btnNorth"), EventArgs.Empty);
            Assert.Equal("Tile to the north", Get<Label>(pane, "lblArea").Text);
            Ui.Call(pad, "Umgebung_Click", Get<Label>(pad, "btnNorth"), EventArgs.Empty);
            Ui.Call(pad, "Umgebung_Click", Get<Label>(pad, "btnNorth"), EventArgs.Empty);
            // Two clicks north still end on y − 1, because the tile shown is the neighbour of the
            // start, not of the last picture.
            Assert.Equal(new[] { start[2], (long.Parse(start[3]) - 1).ToString() }, Tile(pane).Skip(2));
            Ui.Call(pad, "Umgebung_Click", Get<Label>(pad, "btnHome"), EventArgs.Empty);
            Assert.Equal(start, Tile(pane));
        }

        [Fact]
        public void NormalizeSwitchesBetweenStandardAndCentredPicture()
        {
            BaseCenter pane = Open("click6_normalize", "testcenter6_normalize");
            // The preset list opens on the Brandenburg Gate.
            Assert.Equal("Brandenburg Gate", Get<DropList7>(pane, "dropVorgabe").Text);
            Apply(pane);
            Assert.Equal(13.377699, Shown(pane).Geo.Longitude);
            // Images holds the standard picture at index 0 and the centred one at index 1, and
            // switching shows these very objects.
            Image[] images = Get<Image[]>(pane, "Images");
            PictureBox picture = Get<PictureBox>(pane, "picSat");
            Assert.Same(images[0], picture.Image);
            Ui.Click(pane, "picNormalized", "picNormalized_Click");
            Assert.Same(images[1], picture.Image);
            Assert.True(Shown(pane).Center);
            // The context entry goes back to the standard picture and clears Center.
            Get<ToolStripMenuItem>(pane, "ctxMenuCenterPosition").PerformClick();
            Assert.Same(images[0], picture.Image);
            Assert.False(Shown(pane).Center);
            Ui.Click(pane, "picNormalized", "picNormalized_Click");
            Assert.Same(images[1], picture.Image);
        }

        [Fact]
        public void ProviderSwitchesBetweenGoogleAndMicrosoftWithoutYahoo()
        {
            BaseCenter pane = Open("click7_provider", "testcenter7_provider");
            DropList3 providers = Get<DropList3>(pane, "dropProvider");
            // In this list, listitem3 is Google.
            Ui.Pick(providers, "listitem3");
            Assert.Equal("Google", providers.Text);
            Apply(pane);
            PictureBox picture = Get<PictureBox>(pane, "picSat");
            // The server paints Google tiles PaleGreen and Microsoft tiles LightSkyBlue.
            Assert.Equal(Color.PaleGreen.ToArgb(), ((Bitmap)picture.Image).GetPixel(5, 5).ToArgb());
            Ui.Click(pane, "picMicrosoft", "picMicrosoft_Click");
            Assert.Equal(Color.LightSkyBlue.ToArgb(), ((Bitmap)picture.Image).GetPixel(5, 5).ToArgb());
            Assert.Equal(MapService.Info.MapServer.Microsoft, Shown(pane).MapServer);
            // The Google handler is called with null sender and null arguments.
            Ui.Call(pane, "picGoogle_MouseClick", null, null);
            Assert.Equal(Color.PaleGreen.ToArgb(), ((Bitmap)picture.Image).GetPixel(5, 5).ToArgb());
        }

        [Fact]
        public void ZoomAndProviderListsAndTheZoomWindowEntry()
        {
            BaseCenter pane = Open("click3_calculate", "testcenter3_calculation");
            // listitem18 selects zoom 18, and listitem2 of the provider list selects Microsoft.
            Ui.Pick(Get<Control>(pane, "dropZFactor"), "listitem18");
            Ui.Pick(Get<Control>(pane, "dropProvider"), "listitem2");
            Apply(pane);
            Assert.Equal(18, Shown(pane).Zoom);
            Assert.Equal(MapService.Info.MapServer.Microsoft, Shown(pane).MapServer);
            Get<ToolStripMenuItem>(pane, "ctxMenuZoomWindow").PerformClick();
            // Exactly one ZoomWindow is open, and it shows the same Image object as the pane.
            ZoomWindow zoom = Application.OpenForms.OfType<ZoomWindow>().Single();
            Assert.Same(Get<PictureBox>(pane, "picSat").Image, Get<PictureBox>(zoom, "picArea").Image);
            zoom.Dispose();
        }
    }
}
