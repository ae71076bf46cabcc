using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using GeoUtility.GeoSystem;
using Testapplication.Portability;

namespace Testapplication.Base
{
    /// <summary>
    /// Operating mode of a test-center pane.
    /// </summary>
    public enum TestMode { Standard, TestPortabilityForm2, SatelliteMap, OLZeroCenterZeroCoord, Testcenter }

    /// <summary>
    /// How Dispatcher runs a request.
    /// </summary>
    public enum ExecutionMode { Normal }

    /// <summary>
    /// The base of every test-center pane: a preset place or an own position (Owner) entered in
    /// one of five input systems, zoom and provider, the apply buttons and the satellite picture.
    /// </summary>
    public partial class BaseCenter : UserControl
    {
        #region Preset places

        protected MapService _mapAbbottabad;
        protected MapService _mapBerlin;
        protected MapService _mapParis;
        protected MapService _mapNiagara;
        protected MapService _mapNewYork;
        protected MapService _mapWashington;

        #endregion

        /// <summary>
        /// Two picture slots for the panes that keep two versions of the map.
        /// </summary>
        protected Image[] Images = new Image[2];

        /// <summary>
        /// A copy of the map that the last Dispatcher call handed to DoAction.
        /// </summary>
        protected MapService OriginalPosition;

        protected Point _ptContext;

        protected TestMode Modus = TestMode.Standard;

        public BaseCenter()
        {
            InitializeComponent();

            // Abbottabad city, Reichstag building, Eiffel Tower, Horseshoe Falls, Statue of
            // Liberty and the White House.
            _mapAbbottabad = new MapService(new Geographic(73.216667, 34.15), 16);
            _mapBerlin = new MapService(new Geographic(13.376111, 52.518611), 16);
            _mapParis = new MapService(new Geographic(2.2945, 48.858222), 16);
            _mapNiagara = new MapService(new Geographic(-79.075556, 43.077222), 16);
            _mapNewYork = new MapService(new Geographic(-74.044444, 40.689167), 16);
            _mapWashington = new MapService(new Geographic(-77.036389, 38.897778), 16);

            SetEditable(false);
        }

        /// <summary>
        /// After the pane's own Load handlers (which may change the presets) the panel shows the
        /// chosen preset.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            ShowPosition(ReadPosition((string)this.dropCoordSystem.Tag), (string)this.dropCoordSystem.Tag);
        }

        #region Render

        /// <summary>
        /// Loads the map's picture into picSat; a picture that fails to load shows the error
        /// picture.
        /// </summary>
        protected virtual void DoAction(MapService map)
        {
            try
            {
                this.picSat.Image = map.Images.Load(false);
                this.picSat.Tag = map;
            }
            catch
            {
                this.picSat.Image = BaseResources.error_picture;
            }
        }

        protected virtual void ResetArea()
        {
            this.picSat.Image = null;
            this.picSat.Tag = null;
            this.Images[0] = null;
            this.Images[1] = null;
        }

        /// <summary>
        /// Builds a map of the entered position with the chosen zoom, provider and centring, keeps
        /// a copy in OriginalPosition and hands it to DoAction.
        /// </summary>
        protected void Dispatcher(ExecutionMode mode)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                ResetArea();
                Geographic geo = ReadPosition((string)this.dropCoordSystem.Tag);
                if (geo == null)
                {
                    return;
                }
                MapService.Info.MapServer server = (MapService.Info.MapServer)Enum.Parse(typeof(MapService.Info.MapServer), (string)this.dropProvider.Tag);
                MapService map = new MapService(geo, this.dropZFactor.Zoom, server);
                map.Center = this.ctxMenuCenterPosition.Checked;
                OriginalPosition = map.MemberwiseClone();
                DoAction(map);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        #endregion

        #region Position input

        private MapService Preset(string place)
        {
            switch (place)
            {
                case "Berlin": return _mapBerlin;
                case "Paris": return _mapParis;
                case "Niagara": return _mapNiagara;
                case "NewYork": return _mapNewYork;
                case "Washington": return _mapWashington;
                default: return _mapAbbottabad;
            }
        }

        /// <summary>
        /// The preset's position, or in Owner mode the position in the panel of the given system,
        /// read through the library. A value that does not parse gives a message and null.
        /// </summary>
        private Geographic ReadPosition(string system)
        {
            if ((string)this.dropVorgabe.Tag != "Owner")
            {
                return Preset((string)this.dropVorgabe.Tag).Geo.MemberwiseClone();
            }
            try
            {
                switch (system)
                {
                    case "Geographic_DMS":
                        return new Geographic(
                            new Sexagesimal(int.Parse(txtLonDegrees.Text), int.Parse(txtLonMinutes.Text), Number(txtLonSeconds), txtLonHemisphere.Text.ToUpper()[0]).Decimal,
                            new Sexagesimal(int.Parse(txtLatDegrees.Text), int.Parse(txtLatMinutes.Text), Number(txtLatSeconds), txtLatHemisphere.Text.ToUpper()[0]).Decimal);
                    case "UTM":
                        return (Geographic)new UTM(int.Parse(txtUtmZone.Text), txtUtmBand.Text.ToUpper(), Number(txtUtmEast), Number(txtUtmNorth));
                    case "MGRS":
                        return (Geographic)new MGRS(int.Parse(txtMgrsZone.Text), txtMgrsBand.Text.ToUpper(), txtMgrsDigraph.Text.ToUpper(), Number(txtMgrsEast), Number(txtMgrsNorth));
                    case "Gauss":
                        return (Geographic)new GaussKrueger(Number(txtGaussEast), Number(txtGaussNorth));
                    default:
                        Geographic geo;
                        string exception;
                        Dictionary<string, bool> errors;
                        if (!Geographic.TryParse(txtLongitude.Text, txtLatitude.Text, out geo, out exception, out errors))
                        {
                            throw new FormatException(exception);
                        }
                        return geo;
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, this.dropCoordSystem.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return null;
            }
        }

        private static double Number(TextBox box)
        {
            return double.Parse(box.Text.Replace(',', '.'), CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Shows the panel of the system and fills it with the position in that system; a
        /// position the system can't express leaves the panel empty.
        /// </summary>
        private void ShowPosition(Geographic geo, string system)
        {
            CultureInfo inv = CultureInfo.InvariantCulture;
            this.panel_geographic.Visible = system == "Geographic";
            this.panel_geographic_dms.Visible = system == "Geographic_DMS";
            this.panel_utm.Visible = system == "UTM";
            this.panel_mgrs_short.Visible = system == "MGRS";
            this.panel_gauss.Visible = system == "Gauss";
            foreach (TextBox box in Fields())
            {
                box.Text = "";
            }
            if (geo == null || (system == "Gauss" && !GaussKrueger.ValidRange(geo)))
            {
                return;
            }
            try
            {
                switch (system)
                {
                    case "Geographic_DMS":
                        Sexagesimal lon = geo.LonSexagesimal, lat = geo.LatSexagesimal;
                        txtLonDegrees.Text = lon.Degrees.ToString(inv);
                        txtLonMinutes.Text = lon.Minutes.ToString(inv);
                        txtLonSeconds.Text = lon.Seconds.ToString("0.##", inv);
                        txtLonHemisphere.Text = lon.Hemisphere.ToString();
                        txtLatDegrees.Text = lat.Degrees.ToString(inv);
                        txtLatMinutes.Text = lat.Minutes.ToString(inv);
                        txtLatSeconds.Text = lat.Seconds.ToString("0.##", inv);
                        txtLatHemisphere.Text = lat.Hemisphere.ToString();
                        break;
                    case "UTM":
                        UTM utm = (UTM)geo;
                        txtUtmZone.Text = utm.Zone.ToString(inv);
                        txtUtmBand.Text = utm.Band;
                        txtUtmEast.Text = utm.East.ToString("0", inv);
                        txtUtmNorth.Text = utm.North.ToString("0", inv);
                        break;
                    case "MGRS":
                        MGRS mgrs = (MGRS)geo;
                        txtMgrsZone.Text = mgrs.Zone.ToString(inv);
                        txtMgrsBand.Text = mgrs.Band;
                        txtMgrsDigraph.Text = mgrs.Digraph;
                        txtMgrsEast.Text = mgrs.East.ToString("0", inv);
                        txtMgrsNorth.Text = mgrs.North.ToString("0", inv);
                        break;
                    case "Gauss":
                        GaussKrueger gauss = (GaussKrueger)geo;
                        txtGaussEast.Text = gauss.East.ToString("0", inv);
                        txtGaussNorth.Text = gauss.North.ToString("0", inv);
                        break;
                    default:
                        txtLongitude.Text = geo.Longitude.ToString("0.######", inv);
                        txtLatitude.Text = geo.Latitude.ToString("0.######", inv);
                        break;
                }
            }
            catch (Exception)
            {
                ShowPosition(null, system);
            }
        }

        private IEnumerable<TextBox> Fields()
        {
            foreach (Panel panel in new Panel[] { panel_geographic, panel_geographic_dms, panel_utm, panel_mgrs_short, panel_gauss })
            {
                foreach (Control control in panel.Controls)
                {
                    if (control is TextBox)
                    {
                        yield return (TextBox)control;
                    }
                }
            }
        }

        /// <summary>
        /// Only an own position (Owner) can be edited.
        /// </summary>
        private void SetEditable(bool editable)
        {
            foreach (TextBox box in Fields())
            {
                box.ReadOnly = !editable;
            }
        }

        #endregion

        #region Events

        private void dropVorgabe_ListItemClicked(object sender, DropListEventArgs e)
        {
            bool owner = e.ListPlace == "Owner";
            SetEditable(owner);
            if (!owner)
            {
                ShowPosition(ReadPosition((string)this.dropCoordSystem.Tag), (string)this.dropCoordSystem.Tag);
            }
        }

        /// <summary>
        /// The position in the panel of the old system is shown in the panel of the new one.
        /// </summary>
        private void dropCoordSystem_ListItemClicked(object sender, DropSystemEventArgs e)
        {
            ShowPosition(ReadPosition(e.OldSystem), e.ListSystem);
        }

        private void btnBearbeiten_Click(object sender, EventArgs e)
        {
            this.dropVorgabe.SetValue("Owner");
            SetEditable(true);
        }

        private void btnAnwenden_ButtonAnwendenClicked(object sender, MouseEventArgs e)
        {
            Dispatcher(ExecutionMode.Normal);
        }

        protected virtual void picSat_MouseMove(object sender, MouseEventArgs e)
        {
            this._ptContext = new Point(e.X, e.Y);
        }

        protected virtual void picSat_MouseEnter(object sender, EventArgs e)
        {
        }

        protected virtual void picSat_MouseLeave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Loads the shown map again; Dispatcher takes the centring from the menu entry.
        /// </summary>
        protected virtual void ctxMenuCenterPosition_Click(object sender, EventArgs e)
        {
            if (this.picSat.Tag != null)
            {
                Dispatcher(ExecutionMode.Normal);
            }
        }

        private void ctxMenuZoomWindow_Click(object sender, EventArgs e)
        {
            if (this.picSat.Image != null)
            {
                new ZoomWindow(this.picSat.Image).Show();
            }
        }

        #endregion
    }
}
