/*
 * A satellite-map test form that pans the map shown in picSat by clicking directions on a
 * navigation control, with a track bar choosing 1 to 3 steps per move. Hovering a direction shows
 * a hint in lblDirection, and leaving it clears the hint. The current map service is kept in
 * picSat.Tag, and a null Tag means no picture is loaded. The click handler moves that service,
 * compares its tile key with the base class's original position, then reloads the image.
 */
namespace Testapplication.Testcenter4
{
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Resources;
	using Testapplication.Base;
	using Testapplication.Portability;

	public class Testcenter : Testapplication.Base.BaseCenter
	{
        private System.Windows.Forms.Label lblDirection;
        private System.Windows.Forms.TrackBar trackSteps;
        private NavControl navSat;
        private System.ComponentModel.IContainer components;

		public Testcenter()
		{
			//
			// Erforderlich für die Windows Form-Designerunterstützung
			//
			InitializeComponent();

            this.Modus = TestMode.SatelliteMap;
        }

        private void navSat_NavigationDirectionMouseEnter(object sender, NavigationDirectionEventArgs e)
        {
            string Step = "";
            // Center gets no step prefix; trackSteps is limited to 1..3, so one of the three step
            // texts is always picked otherwise.
            if (e.Direction != GeoUtility.GeoSystem.MapService.Info.MapDirection.Center)
            {
                if (this.trackSteps.Value == 1) Step = BaseResources.Step1;
                if (this.trackSteps.Value == 2) Step = BaseResources.Step2;
                if (this.trackSteps.Value == 3) Step = BaseResources.Step3;
            }
            
            this.lblDirection.Text = Step + e.Description;
        }

        private void navSat_NavigationDirectionMouseLeave(object sender, NavigationDirectionEventArgs e)
        {
            this.lblDirection.Text = "";
        }

        private void navSat_NavigationDirectionClicked(object sender, NavigationDirectionEventArgs e)
        {
            if (this.picSat.Tag != null)
            {
                GeoUtility.GeoSystem.MapService.Info.MapDirection dir = e.Direction;
                GeoUtility.GeoSystem.MapService neu = null;
                GeoUtility.GeoSystem.MapService alt = (GeoUtility.GeoSystem.MapService)this.picSat.Tag;
                GeoUtility.GeoSystem.MapService orig = base.OriginalPosition.MemberwiseClone();

                if (dir == GeoUtility.GeoSystem.MapService.Info.MapDirection.Center)
                {
                    neu = orig;
                }
                else
                {
                    int steps = this.trackSteps.Value;

                       // Move changes the current service in place; if it lands back on the
                       // original tile key, the original position is used instead.
                       alt.Move(dir, steps, true);
                       if (alt.TileInfo.InternalMap.Key == orig.TileInfo.InternalMap.Key)
                       {
                           neu = orig;
                       }
                       else
                       {
                           neu = alt;
                       }
                }
                // The center menu check follows neu.Center only at the original tile; anywhere
                // else the center flag is cleared.
                if (neu.TileInfo.InternalMap.Key == orig.TileInfo.InternalMap.Key)
                {
                    this.ctxMenuCenterPosition.Checked = neu.Center;
                }
                else
                {
                    neu.Center = false;
                    this.ctxMenuCenterPosition.Checked = false;
                }

                try
                {
                    this.Cursor = Cursors.WaitCursor;

                    // Tag is cleared before loading so a failed load leaves no stale map; after an
                    // error Tag stays null and later clicks report that no picture is loaded.
                    this.picSat.Tag = null;
                    this.picSat.Image = BaseResources.wait_picture;
                    this.picSat.Image = neu.Images.Load(false);
                    this.picSat.Tag = neu;

                }
                catch
                {
                    this.picSat.Image = BaseResources.error_picture;
                    this.picSat.Tag = null;
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
            else
            {
                this.lblDirection.Text = BaseResources.NoPictureLoaded;
            }
        }

		protected override void Dispose( bool disposing )
		{
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            // The base class disposes its own controls after this form's components.
            base.Dispose( disposing );
		}

        /// <summary>
        /// trackSteps Minimum 1 and Maximum 3 match the three step texts chosen in the mouse-enter
        /// handler, and the three navigation events are wired to this form's handlers here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Testcenter));
            this.lblDirection = new System.Windows.Forms.Label();
            this.trackSteps = new System.Windows.Forms.TrackBar();
            this.navSat = new Testapplication.Portability.NavControl();
            ((System.ComponentModel.ISupportInitialize)(this.picSat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackSteps)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDirection
            // 
            this.lblDirection.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblDirection.ForeColor = System.Drawing.Color.Gray;
            this.lblDirection.Location = new System.Drawing.Point(302, 264);
            this.lblDirection.Name = "lblDirection";
            this.lblDirection.Size = new System.Drawing.Size(245, 15);
            this.lblDirection.TabIndex = 29;
            this.lblDirection.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // trackSteps
            // 
            this.trackSteps.AutoSize = false;
            this.trackSteps.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(46)))), ((int)(((byte)(49)))));
            this.trackSteps.Cursor = System.Windows.Forms.Cursors.Hand;
            this.trackSteps.LargeChange = 1;
            this.trackSteps.Location = new System.Drawing.Point(389, 295);
            this.trackSteps.Maximum = 3;
            this.trackSteps.Minimum = 1;
            this.trackSteps.Name = "trackSteps";
            this.trackSteps.Size = new System.Drawing.Size(64, 18);
            this.trackSteps.TabIndex = 32;
            this.trackSteps.Value = 1;
            // 
            // navSat
            // 
            this.navSat.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.navSat.BackColor = System.Drawing.Color.Transparent;
            this.navSat.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("navSat.BackgroundImage")));
            this.navSat.ImageLoaded = false;
            this.navSat.Location = new System.Drawing.Point(386, 183);
            this.navSat.Name = "navSat";
            this.navSat.Size = new System.Drawing.Size(67, 67);
            this.navSat.TabIndex = 33;
            this.navSat.NavigationDirectionClicked += new Testapplication.Portability.NavControl.NavigationDirectionClickedEventHandler(this.navSat_NavigationDirectionClicked);
            this.navSat.NavigationDirectionMouseEnter += new Testapplication.Portability.NavControl.NavigationDirectionMouseEnterEventHandler(this.navSat_NavigationDirectionMouseEnter);
            this.navSat.NavigationDirectionMouseLeave += new Testapplication.Portability.NavControl.NavigationDirectionMouseLeaveEventHandler(this.navSat_NavigationDirectionMouseLeave);
            // 
            // Testcenter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Controls.Add(this.lblDirection);
            this.Controls.Add(this.trackSteps);
            this.Controls.Add(this.navSat);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "Testcenter";
            this.Controls.SetChildIndex(this.panel_gauss, 0);
            this.Controls.SetChildIndex(this.panel_mgrs_short, 0);
            this.Controls.SetChildIndex(this.panel_utm, 0);
            this.Controls.SetChildIndex(this.panel_geographic, 0);
            this.Controls.SetChildIndex(this.panel_geographic_dms, 0);
            this.Controls.SetChildIndex(this.btnAnwenden2, 0);
            this.Controls.SetChildIndex(this.navSat, 0);
            this.Controls.SetChildIndex(this.trackSteps, 0);
            this.Controls.SetChildIndex(this.lblDirection, 0);
            this.Controls.SetChildIndex(this.btnAnwenden, 0);
            this.Controls.SetChildIndex(this.dropProvider, 0);
            this.Controls.SetChildIndex(this.picSat, 0);
            this.Controls.SetChildIndex(this.btnBearbeiten, 0);
            this.Controls.SetChildIndex(this.dropZFactor, 0);
            this.Controls.SetChildIndex(this.dropCoordSystem, 0);
            this.Controls.SetChildIndex(this.dropVorgabe, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picSat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackSteps)).EndInit();
            this.ResumeLayout(false);
        }
	}
}
