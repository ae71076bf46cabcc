/*
 * Shows a map view in two variants: one image loaded with the map's Center flag off and one with
 * it on. DoAction loads both, stores them in Images[0] and Images[1], and puts a 75x75 thumbnail
 * of each into picStandard and picNormalized. Clicking a thumbnail, or toggling the Center
 * Position menu item, switches the shown image and the Center flag. The string tags "aktiv" and
 * "inaktiv" on the thumbnails record which variant is currently in picSat.
 */
using GeoUtility.GeoSystem;
using System;
using System.Drawing;
using System.Windows.Forms;
using Testapplication.Base;

namespace Testapplication.Testcenter6
{
  /// <summary>
  /// picSat.Tag holds the MapService once both images have loaded; the handlers do nothing while it
  /// is null.
  /// </summary>
  public class Testcenter : BaseCenter
  {


    private System.ComponentModel.IContainer components;
    private PictureBox picStandard;
    private PictureBox picNormalized;

    public Testcenter()
    {
      InitializeComponent();
    }

    private void Testcenter_Load(object sender, System.EventArgs e)
    {
      // Renames the third preset entry to the Berlin entry with its resource image.
      dropVorgabe.ChangeItemText(2, BaseResources.BrandenburgGate, "Berlin", true);
      _mapBerlin = new GeoUtility.GeoSystem.MapService(new GeoUtility.GeoSystem.Geographic(13.377699, 52.516262), 16);
      base.Modus = Testapplication.Base.TestMode.OLZeroCenterZeroCoord;
    }
    private void picStandard_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
    {
      // Acts only when the standard variant is not already shown, and keeps the menu check and the
      // image in step.
      if (this.picSat.Tag != null && this.picStandard.Tag.ToString() == "inaktiv")
      {
        this.picStandard.Tag = "aktiv";
        this.picNormalized.Tag = "inaktiv";
        ((MapService)this.picSat.Tag).Center = false;
        ctxMenuCenterPosition.Checked = false;
        this.picSat.Image = this.Images[0];
        this.picSat.Invalidate();
      }
    }
    private void picNormalized_Click(object sender, System.EventArgs e)
    {
      if (this.picSat.Tag != null && this.picNormalized.Tag.ToString() == "inaktiv")
      {
        this.picStandard.Tag = "inaktiv";
        this.picNormalized.Tag = "aktiv";
        ((MapService)this.picSat.Tag).Center = true;
        ctxMenuCenterPosition.Checked = true;
        this.picSat.Image = this.Images[1];
        this.picSat.Invalidate();
      }
    }

    protected override void ctxMenuCenterPosition_Click(object sender, System.EventArgs e)
    {
      if (this.picSat.Tag != null)
      {
        ((MapService)this.picSat.Tag).Center = ctxMenuCenterPosition.Checked;
        // If the image for the new menu state is missing, base.Dispatcher is called instead of
        // switching.
        if (ctxMenuCenterPosition.Checked && this.Images[1] != null)
        {
          this.picSat.Image = this.Images[1];
          this.picStandard.Tag = "inaktiv";
          this.picNormalized.Tag = "aktiv";
        }
        else if (!ctxMenuCenterPosition.Checked && this.Images[0] != null)
        {
          this.picSat.Image = this.Images[0];
          this.picStandard.Tag = "aktiv";
          this.picNormalized.Tag = "inaktiv";
        }
        else
        {
          base.Dispatcher(ExecutionMode.Normal);
        }
      }
    }

    protected override void DoAction(MapService map)
    {
      this.picStandard.Image = null;
      this.picStandard.Tag = "inaktiv";
      this.picNormalized.Image = null;
      this.picNormalized.Tag = "inaktiv";
      // Center is set before each Load, so slot 0 is loaded with Center off and slot 1 with Center
      // on; a failed load leaves that slot null.
      map.Center = false;

      try
      {
        this.Images[0] = map.Images.Load(false);
      }
      catch
      {
        this.Images[0] = null;
      }

      map.Center = true;

      try
      {
        this.Images[1] = map.Images.Load(false);
      }
      catch
      {
        this.Images[1] = null;
      }

      // If either load failed, the error picture is shown and the map is not stored in picSat.Tag.
      if (this.Images[0] == null || this.Images[1] == null)
      {
        this.picSat.Image = BaseResources.error_picture;
        return;
      }

      // Brings the map's flag back to the menu state after the second load left it on.
      map.Center = ctxMenuCenterPosition.Checked;
      this.picSat.Tag = map;
      if (ctxMenuCenterPosition.Checked)
      {
        this.picSat.Image = this.Images[1];
        this.picStandard.Tag = "inaktiv";
        this.picNormalized.Tag = "aktiv";
      }
      else
      {
        this.picSat.Image = this.Images[0];
        this.picStandard.Tag = "aktiv";
        this.picNormalized.Tag = "inaktiv";
      }
      // GetThumbnailImage needs an abort delegate; ThumbnailCallback always returns true.
      Image.GetThumbnailImageAbort cb = new Image.GetThumbnailImageAbort(ThumbnailCallback);

      this.picStandard.Image = this.Images[0].GetThumbnailImage(75, 75, cb, IntPtr.Zero);
      this.picNormalized.Image = this.Images[1].GetThumbnailImage(75, 75, cb, IntPtr.Zero);
    }
    protected bool ThumbnailCallback()
    {
      return true;
    }
    /// <summary>
    /// Puts the thumbnails back in the same state DoAction starts from.
    /// </summary>
    protected override void ResetArea()
    {
      base.ResetArea();
      this.picStandard.Image = null;
      this.picStandard.Tag = "inaktiv";
      this.picNormalized.Image = null;
      this.picNormalized.Tag = "inaktiv";
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Both thumbnails start as "inaktiv" and are sized to match the 75x75 thumbnails.
    /// </summary>
    private void InitializeComponent()
    {
      this.picStandard = new System.Windows.Forms.PictureBox();
      this.picNormalized = new System.Windows.Forms.PictureBox();
      ((System.ComponentModel.ISupportInitialize)(this.picSat)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.picStandard)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.picNormalized)).BeginInit();
      this.SuspendLayout();
      // 
      // picStandard
      // 
      this.picStandard.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.picStandard.Cursor = System.Windows.Forms.Cursors.Hand;
      this.picStandard.Location = new System.Drawing.Point(332, 190);
      this.picStandard.Name = "picStandard";
      this.picStandard.Size = new System.Drawing.Size(75, 75);
      this.picStandard.TabIndex = 28;
      this.picStandard.TabStop = false;
      this.picStandard.Tag = "inaktiv";
      this.picStandard.MouseClick += new System.Windows.Forms.MouseEventHandler(this.picStandard_MouseClick);
      // 
      // picNormalized
      // 
      this.picNormalized.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.picNormalized.Cursor = System.Windows.Forms.Cursors.Hand;
      this.picNormalized.Location = new System.Drawing.Point(442, 190);
      this.picNormalized.Name = "picNormalized";
      this.picNormalized.Size = new System.Drawing.Size(75, 75);
      this.picNormalized.TabIndex = 29;
      this.picNormalized.TabStop = false;
      this.picNormalized.Tag = "inaktiv";
      this.picNormalized.Click += new System.EventHandler(this.picNormalized_Click);
      // 
      // Testcenter
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.BackColor = System.Drawing.Color.Transparent;
      this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.Controls.Add(this.picStandard);
      this.Controls.Add(this.picNormalized);
      this.Cursor = System.Windows.Forms.Cursors.Default;
      this.Name = "Testcenter";
      this.Load += new System.EventHandler(this.Testcenter_Load);
      this.Controls.SetChildIndex(this.panel_gauss, 0);
      this.Controls.SetChildIndex(this.panel_mgrs_short, 0);
      this.Controls.SetChildIndex(this.panel_utm, 0);
      this.Controls.SetChildIndex(this.panel_geographic, 0);
      this.Controls.SetChildIndex(this.panel_geographic_dms, 0);
      this.Controls.SetChildIndex(this.picNormalized, 0);
      this.Controls.SetChildIndex(this.picStandard, 0);
      this.Controls.SetChildIndex(this.btnAnwenden2, 0);
      this.Controls.SetChildIndex(this.btnAnwenden, 0);
      this.Controls.SetChildIndex(this.dropProvider, 0);
      this.Controls.SetChildIndex(this.picSat, 0);
      this.Controls.SetChildIndex(this.btnBearbeiten, 0);
      this.Controls.SetChildIndex(this.dropZFactor, 0);
      this.Controls.SetChildIndex(this.dropCoordSystem, 0);
      this.Controls.SetChildIndex(this.dropVorgabe, 0);
      ((System.ComponentModel.ISupportInitialize)(this.picSat)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.picStandard)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.picNormalized)).EndInit();
      this.ResumeLayout(false);
    }
  }
}
