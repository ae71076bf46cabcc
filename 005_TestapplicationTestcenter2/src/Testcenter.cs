/*
 * A user control built on BaseCenter that shows one map position in several coordinate systems and
 * offers three map-service links. When the base calls DoAction with a MapService, the control
 * takes the position, writes its geographic, UTM, MGRS and Gauss-Krueger text into labels and
 * fills the link labels with tile URLs. ResetArea puts every label back to "...". A link click
 * opens the label's current text, so the clicked URL is whatever DoAction last wrote there. The
 * _clickMessage counter is kept across all clicks on this instance.
 */
namespace Testapplication.Testcenter2
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Windows.Forms;
    using GeoUtility.GeoSystem;
    using GeoUtility.GeoSystem.Base;
    using Testapplication.Base;
    using static GeoUtility.GeoSystem.MapService.Info;

    /// <summary>
    /// Areatest: Sticky Mode
    /// </summary>
    public class Testcenter : BaseCenter
    {
        #region Private Resources

        /// <summary>
        /// Provides the number of displayed information messages
        /// </summary>
        private int _clickMessage = 2;

        #endregion

        #region Controls

        private IContainer components;
        private Label lblGeographic;
        private Label lblUtm;
        private Label lblMgrs;
        private LinkLabel lblMapGoogle;
        private Label lblGauss;
        private LinkLabel lblMapMicrosoft;
        private LinkLabel lblMapYahoo;

        #endregion

        #region Constructor / Destructor

        /// <summary>
        /// Initializes a new instance of the Testcenter2.Testcenter class.
        /// </summary>
        public Testcenter() 
            : base()
        {
            // This runs after base() has created the inherited controls, because
            // InitializeComponent moves and hides several of them (dropZFactor, picSat,
            // dropProvider) as well as adding the labels.
            this.InitializeComponent();

            // Operating mode for test center with skins
            this.Modus = TestMode.Standard;
        }


        #endregion

        #region Render

        /// <summary>
        /// Before rendering: Adjust information displayed with control elements - overloaded!
        /// </summary>
        protected override void DoAction(MapService map)
        {
            // To receive an independent but equally challenged position
            Geographic pos = map.Geo.MemberwiseClone();

            #region Update the label controls with the indicated geographical latitude/longititude

            this.lblGeographic.Text = pos.ToHybridString();

            #region UTM

            // Each conversion has its own try block, so a failure in one system only sets that
            // label to "..." and the others are still filled.
            try
            {
                // To get the user information about the relative position in a grid with the projection UTM
                UTM u = (UTM)pos;

                // The UTM value is cast to Geocentric here, and its long string form is what the
                // label shows.
                this.lblUtm.Text = ((Geocentric)u).ToLongString();
            }
            catch (System.Exception)
            {
                this.lblUtm.Text = "...";
            }

            #endregion

            #region MGRS

            try
            {
                // To get the user information about the relative position in a grid with the projection MGRS
                MGRS m = (MGRS)pos;

                this.lblMgrs.Text = ((Geocentric)m).ToLongString();
            }
            catch (System.Exception)
            {
                this.lblMgrs.Text = "...";
            }

            #endregion

            #region Gauss-Krueger DE only!

            // Gauss-Krueger text is shown only inside the range that GaussKrueger.ValidRange
            // accepts. Outside it, a fixed resource text is shown instead of a conversion.
            try
            {
                // Conversion if the geographic position belong to Germany
                GaussKrueger g = null;
                // The range check runs before the cast, so an out-of-range position never reaches
                // the conversion. An exception from either step ends in the catch block.
                bool inRange = GaussKrueger.ValidRange(pos);

                if (inRange == true)
                {
                    // Germany.
                    g = (GaussKrueger)pos;

                    this.lblGauss.Text = g.ToLongString();
                }
                else
                {
                    // Outside: no GK-coordinates...
                    this.lblGauss.Text = BaseResources.GaussGermanyOnlyLong;
                }
            }
            catch (System.Exception)
            {
                this.lblGauss.Text = "...";
            }

            #endregion

            #endregion

            #region Update link controls with addresses of all available maps center

            // These URLs are the targets of lblMapService_LinkClicked, which opens a link label's
            // Text as it stands.
            this.lblMapGoogle.Text = map.TileInfo.GoogleMaps.URL;
            this.lblMapMicrosoft.Text = map.TileInfo.VirtualEarth.URL;
            this.lblMapYahoo.Text = map.TileInfo.YahooMaps.URL;

            #endregion
        }

        /// <summary>
        /// Reset the displayed information - overloaded!
        /// </summary>
        protected override void ResetArea()
        {
            #region Reset the label controls

            // These "..." values match the initial designer text, and the click handler treats
            // "..." as "nothing to open".
            this.lblGeographic.Text = "...";
            this.lblUtm.Text = "...";
            this.lblMgrs.Text = "...";
            this.lblGauss.Text = "...";

            #endregion

            #region Reset the link controls
            
            this.lblMapGoogle.Text = "...";
            this.lblMapMicrosoft.Text = "...";
            this.lblMapYahoo.Text = "...";

            #endregion
        }

        /// <summary>
        /// Activate the link control for the display page and initialise the corresponding browser...
        /// </summary>
        /// <param name="sender">LinkLabel</param>
        /// <param name="e"></param>
        private void lblMapService_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // One handler serves all three link labels, so the sender decides which URL is used.
            string url = ((LinkLabel)sender).Text;

            // Only in Owner mode
            bool isOwner = (((string)this.dropVorgabe.Tag) == "Owner");

            // Nothing to call up?
            if (url == "...")
            {
                // After a reset, or before the first DoAction, the text is "...". This exit skips
                // both the notice and the browser call.
                return;
            }

            // In Owner mode show the information message only for the first 2 links
            if (isOwner == true && _clickMessage > 0)
            {
                // The notice appears only when dropVorgabe.Tag is the string "Owner". Since
                // _clickMessage starts at 2 and is shared by all three links, it appears on the
                // first two qualifying clicks, counted across the links, and never again. For
                // example, Google then Yahoo uses up both, and a later Microsoft click shows
                // nothing.
                MessageBox.Show(BaseResources.TileAvailabilityText,
                                BaseResources.TileAvailabilityTitle,
                                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                // Reduce counter
                _clickMessage--;
            }

            // Web access...
            try
            {
                // Opening a special web site for this site
                System.Diagnostics.Process.Start(url);
            }
            catch (System.Exception)
            {
                // Message
                MessageBox.Show(BaseResources.BrowserErrorText,
                                BaseResources.BrowserErrorTitle,
                                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        #endregion

        #region IContainer Implementation


        /// <summary> 
        /// Clean up all resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit Dispose call, not when the
            // object is finalized. The base class then releases its own resources.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Framework

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblGeographic = new System.Windows.Forms.Label();
            this.lblUtm = new System.Windows.Forms.Label();
            this.lblMgrs = new System.Windows.Forms.Label();
            this.lblMapGoogle = new System.Windows.Forms.LinkLabel();
            this.lblGauss = new System.Windows.Forms.Label();
            this.lblMapMicrosoft = new System.Windows.Forms.LinkLabel();
            this.lblMapYahoo = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.picSat)).BeginInit();
            this.SuspendLayout();
            // 
            // dropZFactor
            // 
            this.dropZFactor.Location = new System.Drawing.Point(282, 284);
            this.dropZFactor.Visible = false;
            // 
            // btnBearbeiten
            // 
            this.btnBearbeiten.Location = new System.Drawing.Point(531, 79);
            // 
            // btnAnwenden
            // 
            this.btnAnwenden.Location = new System.Drawing.Point(449, 286);
            // 
            // picSat
            // 
            this.picSat.Location = new System.Drawing.Point(17, 274);
            this.picSat.Visible = false;
            // 
            // btnAnwenden2
            // 
            this.btnAnwenden2.Location = new System.Drawing.Point(448, 74);
            this.btnAnwenden2.Visible = true;
            // 
            // dropProvider
            // 
            this.dropProvider.Location = new System.Drawing.Point(90, 284);
            this.dropProvider.Visible = false;
            // 
            // lblGeographic
            // 
            this.lblGeographic.AutoEllipsis = true;
            this.lblGeographic.ForeColor = System.Drawing.Color.Silver;
            this.lblGeographic.Location = new System.Drawing.Point(142, 117);
            this.lblGeographic.Name = "lblGeographic";
            this.lblGeographic.Size = new System.Drawing.Size(410, 13);
            this.lblGeographic.TabIndex = 32;
            this.lblGeographic.Text = "...";
            // 
            // lblUtm
            // 
            this.lblUtm.AutoEllipsis = true;
            this.lblUtm.ForeColor = System.Drawing.Color.Silver;
            this.lblUtm.Location = new System.Drawing.Point(142, 137);
            this.lblUtm.Name = "lblUtm";
            this.lblUtm.Size = new System.Drawing.Size(410, 13);
            this.lblUtm.TabIndex = 33;
            this.lblUtm.Text = "...";
            // 
            // lblMgrs
            // 
            this.lblMgrs.AutoEllipsis = true;
            this.lblMgrs.ForeColor = System.Drawing.Color.Silver;
            this.lblMgrs.Location = new System.Drawing.Point(142, 157);
            this.lblMgrs.Name = "lblMgrs";
            this.lblMgrs.Size = new System.Drawing.Size(410, 13);
            this.lblMgrs.TabIndex = 34;
            this.lblMgrs.Text = "...";
            // 
            // lblMapGoogle
            // 
            this.lblMapGoogle.LinkColor = System.Drawing.Color.SteelBlue;
            this.lblMapGoogle.LinkVisited = true;
            this.lblMapGoogle.Location = new System.Drawing.Point(142, 197);
            this.lblMapGoogle.Name = "lblMapGoogle";
            this.lblMapGoogle.Size = new System.Drawing.Size(410, 13);
            this.lblMapGoogle.TabIndex = 36;
            this.lblMapGoogle.TabStop = true;
            this.lblMapGoogle.Text = "...";
            this.lblMapGoogle.UseMnemonic = false;
            this.lblMapGoogle.VisitedLinkColor = System.Drawing.Color.SteelBlue;
            this.lblMapGoogle.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblMapService_LinkClicked);
            // 
            // lblGauss
            // 
            this.lblGauss.AutoEllipsis = true;
            this.lblGauss.ForeColor = System.Drawing.Color.Silver;
            this.lblGauss.Location = new System.Drawing.Point(142, 177);
            this.lblGauss.Name = "lblGauss";
            this.lblGauss.Size = new System.Drawing.Size(410, 13);
            this.lblGauss.TabIndex = 35;
            this.lblGauss.Text = "...";
            // 
            // lblMapMicrosoft
            // 
            this.lblMapMicrosoft.LinkColor = System.Drawing.Color.SteelBlue;
            this.lblMapMicrosoft.LinkVisited = true;
            this.lblMapMicrosoft.Location = new System.Drawing.Point(142, 217);
            this.lblMapMicrosoft.Name = "lblMapMicrosoft";
            this.lblMapMicrosoft.Size = new System.Drawing.Size(410, 13);
            this.lblMapMicrosoft.TabIndex = 37;
            this.lblMapMicrosoft.TabStop = true;
            this.lblMapMicrosoft.Text = "...";
            this.lblMapMicrosoft.UseMnemonic = false;
            this.lblMapMicrosoft.VisitedLinkColor = System.Drawing.Color.SteelBlue;
            this.lblMapMicrosoft.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblMapService_LinkClicked);
            // 
            // lblMapYahoo
            // 
            this.lblMapYahoo.LinkColor = System.Drawing.Color.SteelBlue;
            this.lblMapYahoo.LinkVisited = true;
            this.lblMapYahoo.Location = new System.Drawing.Point(142, 237);
            this.lblMapYahoo.Name = "lblMapYahoo";
            this.lblMapYahoo.Size = new System.Drawing.Size(410, 13);
            this.lblMapYahoo.TabIndex = 38;
            this.lblMapYahoo.TabStop = true;
            this.lblMapYahoo.Text = "...";
            this.lblMapYahoo.UseMnemonic = false;
            this.lblMapYahoo.VisitedLinkColor = System.Drawing.Color.SteelBlue;
            this.lblMapYahoo.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblMapService_LinkClicked);
            // 
            // Testcenter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Controls.Add(this.lblGeographic);
            this.Controls.Add(this.lblUtm);
            this.Controls.Add(this.lblMgrs);
            this.Controls.Add(this.lblGauss);
            this.Controls.Add(this.lblMapGoogle);
            this.Controls.Add(this.lblMapMicrosoft);
            this.Controls.Add(this.lblMapYahoo);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "Testcenter";
            this.Size = new System.Drawing.Size(560, 260);
            this.Controls.SetChildIndex(this.btnAnwenden, 0);
            this.Controls.SetChildIndex(this.dropProvider, 0);
            this.Controls.SetChildIndex(this.picSat, 0);
            this.Controls.SetChildIndex(this.lblMapYahoo, 0);
            this.Controls.SetChildIndex(this.lblMapMicrosoft, 0);
            this.Controls.SetChildIndex(this.lblMapGoogle, 0);
            this.Controls.SetChildIndex(this.lblGauss, 0);
            this.Controls.SetChildIndex(this.lblMgrs, 0);
            this.Controls.SetChildIndex(this.lblUtm, 0);
            this.Controls.SetChildIndex(this.lblGeographic, 0);
            this.Controls.SetChildIndex(this.btnBearbeiten, 0);
            this.Controls.SetChildIndex(this.btnAnwenden2, 0);
            this.Controls.SetChildIndex(this.dropZFactor, 0);
            this.Controls.SetChildIndex(this.dropCoordSystem, 0);
            this.Controls.SetChildIndex(this.dropVorgabe, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picSat)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
