/*
 * A WinForms test form derived from BaseCenter that fetches one map area from two map servers,
 * Google and Bing Maps, and lets the user switch between them. DoAction loads both images into the
 * inherited Images array (index 0 for Google, index 1 for Bing). It shows the one matching the
 * provider dropdown in picSat, stores the MapService in picSat.Tag and puts 75x75 thumbnails in
 * two clickable picture boxes. Clicking a thumbnail swaps picSat's image and the map server, using
 * "aktiv"/"inaktiv" tag strings to track which one is shown. ResetArea clears the thumbnails and
 * tags after the base reset.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GeoUtility;
using GeoUtility.GeoSystem;
using Testapplication.Base;

namespace Testapplication.Testcenter7
{
    public class Testcenter : BaseCenter
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.PictureBox picGoogle;
        private System.Windows.Forms.PictureBox picMicrosoft;

        #region ******************************* overrides ******************************
        
        /// <summary>
        /// dispose container object
        /// </summary>
        /// <param name="disposing">true: dispose</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion ******************************* end overrides **************************

        #region ***************************** initialize ********************************

        /// <summary>
        /// initialize a form control
        /// </summary>
        private void InitializeComponent()
        {
            this.picGoogle = new System.Windows.Forms.PictureBox();
            this.picMicrosoft = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picSat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGoogle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMicrosoft)).BeginInit();
            this.SuspendLayout();
            // 
            // picGoogle
            // 
            this.picGoogle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picGoogle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picGoogle.Location = new System.Drawing.Point(332, 190);
            this.picGoogle.Name = "picGoogle";
            this.picGoogle.Size = new System.Drawing.Size(75, 75);
            this.picGoogle.TabIndex = 28;
            this.picGoogle.TabStop = false;
            this.picGoogle.Tag = "inaktiv";
            this.picGoogle.MouseClick += new System.Windows.Forms.MouseEventHandler(this.picGoogle_MouseClick);
            // 
            // picMicrosoft
            // 
            this.picMicrosoft.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picMicrosoft.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picMicrosoft.Location = new System.Drawing.Point(442, 190);
            this.picMicrosoft.Name = "picMicrosoft";
            this.picMicrosoft.Size = new System.Drawing.Size(75, 75);
            this.picMicrosoft.TabIndex = 29;
            this.picMicrosoft.TabStop = false;
            this.picMicrosoft.Tag = "inaktiv";
            this.picMicrosoft.Click += new System.EventHandler(this.picMicrosoft_Click);
            // 
            // Testcenter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Controls.Add(this.picGoogle);
            this.Controls.Add(this.picMicrosoft);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "Testcenter";
            this.Load += new System.EventHandler(this.Testcenter_Load);
            this.Controls.SetChildIndex(this.panel_gauss, 0);
            this.Controls.SetChildIndex(this.panel_mgrs_short, 0);
            this.Controls.SetChildIndex(this.panel_utm, 0);
            this.Controls.SetChildIndex(this.panel_geographic, 0);
            this.Controls.SetChildIndex(this.panel_geographic_dms, 0);
            this.Controls.SetChildIndex(this.btnAnwenden2, 0);
            this.Controls.SetChildIndex(this.picMicrosoft, 0);
            this.Controls.SetChildIndex(this.picGoogle, 0);
            this.Controls.SetChildIndex(this.btnAnwenden, 0);
            this.Controls.SetChildIndex(this.dropProvider, 0);
            this.Controls.SetChildIndex(this.picSat, 0);
            this.Controls.SetChildIndex(this.btnBearbeiten, 0);
            this.Controls.SetChildIndex(this.dropZFactor, 0);
            this.Controls.SetChildIndex(this.dropCoordSystem, 0);
            this.Controls.SetChildIndex(this.dropVorgabe, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picSat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGoogle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMicrosoft)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Constructor
        /// </summary>
        public Testcenter()
        {
            InitializeComponent();
        }

        #endregion ***************************** end initialize ****************************

        #region ******************* Funktionsaufrufe beim initialisieren ******************

        /// <summary>
        /// actions after loading the form
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void Testcenter_Load(object sender, EventArgs e)
        {
            // Puts the inherited mode into Testcenter, then changes the state of the provider
            // dropdown item at index 3.
            Modus = TestMode.Testcenter;
            this.dropProvider.ChangeItemState(3, false);
        }

        #endregion ******************* end Funktionsaufrufe beim initialisieren **************

        #region ************************ Ereignismethoden ***********************************

        /// <summary>
        /// actions after clicking  the picGoogle object
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">MouseEventArgs</param>
        private void picGoogle_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // picSat.Tag is set to a MapService only by DoAction after both images loaded, so
            // clicks before that do nothing. The "inaktiv" check makes clicking the provider
            // already shown a no-op.
            if ((this.picSat.Tag != null) && (this.picGoogle.Tag.ToString() == "inaktiv"))
            {
                this.picGoogle.Tag = "aktiv";
                this.picMicrosoft.Tag = "inaktiv";
                ((MapService)this.picSat.Tag).MapServer = MapService.Info.MapServer.Google;
                // Images[0] holds the Google image loaded by DoAction.
                this.picSat.Image = Images[0];
                this.picSat.Invalidate();
            }
        }

        /// <summary>
        /// actions after clicking  the picMicrosoft object
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void picMicrosoft_Click(object sender, System.EventArgs e)
        {
            // Mirrors the Google handler: does nothing until a map is stored, or when Bing is
            // already shown.
            if ((this.picSat.Tag != null) && (this.picMicrosoft.Tag.ToString() == "inaktiv"))
            {
                this.picGoogle.Tag = "inaktiv";
                this.picMicrosoft.Tag = "aktiv";
                ((MapService)this.picSat.Tag).MapServer = MapService.Info.MapServer.BingMaps;
                // Images[1] holds the Bing Maps image loaded by DoAction.
                this.picSat.Image = Images[1];
                this.picSat.Invalidate();
            }
        }

        #endregion ********************** end Ereignismethoden *********************************
		
        #region ******************************* methods **********************************

        /// <summary>
        /// actions to do in background worker
        /// </summary>
        /// <param name="map">MapService object</param>
        protected override void DoAction(MapService map)
        {
            // Thumbnails and tags are cleared first, so a failed load leaves neither provider
            // marked active.
            this.picGoogle.Image = null;
            this.picGoogle.Tag = "inaktiv";
            this.picMicrosoft.Image = null;
            this.picMicrosoft.Tag = "inaktiv";
            // The centering flag comes from the checked state of the context menu entry.
            map.Center = this.ctxMenuCenterPosition.Checked;
            map.MapServer = MapService.Info.MapServer.Google;
            // Both loads reuse the same map object, with only MapServer changed between them. Any
            // exception from a load stores null instead of propagating.
            try
            {
                Images[0] = map.Images.Load(false);
            }
            catch
            {
                Images[0] = null;
            }

            map.MapServer = MapService.Info.MapServer.BingMaps;
            try
            {
                Images[1] = map.Images.Load(false);
            }
            catch
            {
                Images[1] = null;
            }

            // If either server failed, only the error picture is shown. picSat.Tag and the
            // thumbnails are left unset, so the click handlers stay blocked.
            if (Images[0] == null || Images[1] == null)
            {
                this.picSat.Image = BaseResources.error_picture;
            }
            else
            {
                // Dropdown text "Microsoft" selects Bing. Any other text, including empty, selects
                // Google. MapServer is set again because after the second load it is always Bing.
                if (this.dropProvider.Text == "Microsoft")
                {
                    map.MapServer = MapService.Info.MapServer.BingMaps;
                    this.picSat.Image = Images[1];
                    this.picGoogle.Tag = "inaktiv";
                    this.picMicrosoft.Tag = "aktiv";
                }
                else
                {
                    map.MapServer = MapService.Info.MapServer.Google;
                    this.picSat.Image = Images[0];
                    this.picGoogle.Tag = "aktiv";
                    this.picMicrosoft.Tag = "inaktiv";
                }

                // Keeps the map so the click handlers can switch MapServer on this same object.
                this.picSat.Tag = map;
                // Thumbnail size matches the 75x75 picture boxes.
                this.picGoogle.Image = Images[0].GetThumbnailImage(75, 75, new Image.GetThumbnailImageAbort(ThumbnailCallback), IntPtr.Zero);
                this.picMicrosoft.Image = Images[1].GetThumbnailImage(75, 75, new Image.GetThumbnailImageAbort(this.ThumbnailCallback), IntPtr.Zero);
            }
        }

        /// <summary>
        /// Supplied as the abort delegate that GetThumbnailImage requires; it always returns true.
        /// </summary>
        protected bool ThumbnailCallback()
        {
            return true;
        }

        /// <summary>
        /// clear all relevant data
        /// </summary>
        protected override void ResetArea()
        {
            // The base area is reset first, then the two thumbnails and their tags are cleared.
            base.ResetArea();
            this.picGoogle.Image = null;
            this.picGoogle.Tag = "inaktiv";
            this.picMicrosoft.Image = null;
            this.picMicrosoft.Tag = "inaktiv";
        }

        #endregion ***************************** end methods ********************************
    }
}
