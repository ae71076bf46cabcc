/*
 * Parses the longitude and latitude text into a Geographic, then either fills the UTM, MGRS and
 * Gauss labels or loads a map image into the embedded SatelliteImageControl. PerformTask is the
 * only entry point: it parses once, runs the chosen task, and colours the text boxes by the parse
 * result. The constructor sets up the image cache before any image is loaded.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GeoUtility.GeoSystem;

namespace DemoSmartDevice
{
    public partial class LatLonControl : UserControl
    {
        /// <summary>
        /// Normal text box background, the same colour as in the designer; it is restored after a
        /// successful parse to clear earlier red marks.
        /// </summary>
        private Color _backcolor = Color.FromArgb(141, 184, 213);

        public LatLonControl()
        {
            InitializeComponent();
            imageControl.comboZoom.SelectedIndex = 3;
            imageControl.comboProvider.SelectedIndex = 0;
            imageControl.comboCenter.SelectedIndex = 1;

            //Map cache initialization:
            MapService.Helper.Images.Cache.Size = 15;
            MapService.Helper.Images.Cache.Enabled = true;
        }

        /// <summary>
        /// Transforms coordinates or loads a satellite image
        /// </summary>
        public void PerformTask(Task action)
        {
            //declare out variables:
            Geographic geo = null;
            Dictionary<string, bool> errors;
            string exception = "";

            // This is set before parsing, so the image panel shows or hides even when parsing
            // fails.
            imageControl.Visible = action == Task.SatelliteImage;

            Cursor.Current = Cursors.WaitCursor;

            if (Geographic.TryParse(textLongitude.Text, textLatitude.Text, out geo, out exception, out errors))     //gets geographic
            {
                if (action == Task.Transform) { TransformCoordinates(geo); }
                else if (action == Task.SatelliteImage) { LoadSatelliteImage(geo); }

                textLongitude.BackColor = _backcolor;
                textLatitude.BackColor = _backcolor;
            }
            else
            {
                if (errors != null)
                {
                    // A false entry for a key turns that box red; the other box keeps whatever
                    // colour it had before, including red from an earlier attempt.
                    if (!errors["Longitude"]) { textLongitude.BackColor = Color.Red; }
                    if (!errors["Latitude"]) { textLatitude.BackColor = Color.Red; }
                }
                MessageBox.Show("The library returned this error: " + exception, "GeoUtility Library Mobile", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
            Cursor.Current = Cursors.Default;
        }

        private void TransformCoordinates(Geographic geo)
        {
            labelUtm.Text = ((UTM)geo).ToShortString();
            labelMgrs.Text = ((MGRS)geo).ToString();
            // Gauss-Krueger text is produced only inside the range ValidRange accepts; otherwise a
            // placeholder is shown.
            if (GaussKrueger.ValidRange(geo))
            {
                labelGauss.Text = ((GaussKrueger)geo).ToShortString();
            }
            else
            {
                labelGauss.Text = "Germany only.";
            }
        }

        private void LoadSatelliteImage(Geographic geo)
        {
            try
            {
                // Zoom level is the index plus 12, matching the items "Zoom: 12" to "Zoom: 18";
                // the constructor's index 3 gives 15.
                int zoom = Convert.ToInt32(imageControl.comboZoom.SelectedIndex + 12);
                // Index 0 is "centered"; the combo is hidden, so the constructor's index 1 stays
                // and the image is not centered.
                bool center = Convert.ToInt32(imageControl.comboCenter.SelectedIndex) == 0;
                MapService.Info.MapServer provider = MapService.Info.MapServer.Google;
                // Index 0, or any index other than 1 or 2, keeps the Google default.
                switch (imageControl.comboProvider.SelectedIndex)
                {
                    case 1: { provider = MapService.Info.MapServer.Microsoft; break; }
                    case 2: { provider = MapService.Info.MapServer.Yahoo; break; }
                }

                MapService service = new MapService(geo, zoom, provider);
                service.Center = center;
                Image img = service.Images.Load(140, true);
                // A null result shows the no-picture resource instead of leaving the previous
                // image.
                if (img != null)
                {
                    imageControl.imageSatellite.Image = img;
                }
                else
                {
                    imageControl.imageSatellite.Image = DemoGeoutilityMobile.Properties.Resources.no_picture;
                }
            }
            catch
            {
                // Any exception in the block, from building the service or loading the image,
                // shows the error picture and a message.
                imageControl.imageSatellite.Image = DemoGeoutilityMobile.Properties.Resources.error_picture;
                MessageBox.Show("An error occured. Maybe server connection failed", "GeoUtility Library Mobile", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }
    }
}
