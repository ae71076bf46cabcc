/*
 * Extends the base test form with a panel that shows the sexagesimal longitude and latitude of the
 * mouse position over the satellite picture. Coordinates appear only while picSat.Tag holds a
 * MapService and the show-coordinate context menu item is checked. Entering the picture shows the
 * panel and a cross cursor, moving converts the pixel to a Geographic and fills both labels, and
 * leaving hides the panel and clears the labels.
 */
using System;
using GeoUtility.GeoSystem;
using Testapplication.Base;
using Point = System.Drawing.Point;


namespace Testapplication.Testcenter3
{
	public class Testcenter : BaseCenter
	{
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel pnlCoordinates;
		private System.Windows.Forms.Label lblLongitute;
		private System.Windows.Forms.Label lblLatitude;

		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Testapplication.Testcenter3.Testcenter));
			this.pnlCoordinates = new System.Windows.Forms.Panel();
			this.lblLongitute = new System.Windows.Forms.Label();
			this.lblLatitude = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.picSat)).BeginInit();
			this.pnlCoordinates.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlCoordinates
			// 
			resources.ApplyResources(this.pnlCoordinates, "pnlCoordinates");
			this.pnlCoordinates.Controls.Add(this.lblLongitute);
			this.pnlCoordinates.Controls.Add(this.lblLatitude);
			this.pnlCoordinates.Name = "pnlCoordinates";
			// 
			// lblLongitute
			// 
			resources.ApplyResources(this.lblLongitute, "lblLongitute");
			this.lblLongitute.ForeColor = System.Drawing.Color.Silver;
			this.lblLongitute.Name = "lblLongitute";
			// 
			// lblLatitude
			// 
			resources.ApplyResources(this.lblLatitude, "lblLatitude");
			this.lblLatitude.ForeColor = System.Drawing.Color.Silver;
			this.lblLatitude.Name = "lblLatitude";
			// 
			// Testcenter
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.pnlCoordinates);
			this.Cursor = System.Windows.Forms.Cursors.Default;
			this.Name = "Testcenter";
			this.Controls.SetChildIndex(this.pnlCoordinates, 0);
			this.Controls.SetChildIndex(this.panel_gauss, 0);
			this.Controls.SetChildIndex(this.panel_mgrs_short, 0);
			this.Controls.SetChildIndex(this.panel_utm, 0);
			this.Controls.SetChildIndex(this.panel_geographic, 0);
			this.Controls.SetChildIndex(this.panel_geographic_dms, 0);
			this.Controls.SetChildIndex(this.btnAnwenden2, 0);
			this.Controls.SetChildIndex(this.btnAnwenden, 0);
			this.Controls.SetChildIndex(this.dropProvider, 0);
			this.Controls.SetChildIndex(this.picSat, 0);
			this.Controls.SetChildIndex(this.btnBearbeiten, 0);
			this.Controls.SetChildIndex(this.dropZFactor, 0);
			this.Controls.SetChildIndex(this.dropCoordSystem, 0);
			this.Controls.SetChildIndex(this.dropVorgabe, 0);
			((System.ComponentModel.ISupportInitialize)(this.picSat)).EndInit();
			this.pnlCoordinates.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Constructor
		/// </summary>
		public Testcenter() 
		{
			InitializeComponent();
			// The mode is set after InitializeComponent, so the designer setup runs first.
			base.Modus = TestMode.TestPortabilityForm2;

		}

		#region Events
		protected override void picSat_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// The pixel position is stored before the checks, so it updates even when no
			// coordinates are shown.
			this._ptContext = new Point(e.X, e.Y);
			if(picSat.Tag != null)
			{
				if(this.ctxMenuShowCoordinate.Checked == true)
				{
					try
					{
						// Tag must hold a MapService here; the catch below also swallows a failed
						// cast.
						MapService m = (MapService)picSat.Tag;
						Geographic g = m.PixelToGeographic(e.X, e.Y);
						this.lblLongitute.Text = g.LonSexagesimal.ToString();
						this.lblLatitude.Text = g.LatSexagesimal.ToString();


					}
						// Es kann vorkommen, dass der MapService für den x, ymin RWert nicht definiert ist,
						// weil Ankerpunkte außerhalb des Gültlichkeitsbereich des Grids liegen können.
					catch{}
				}
			}
		}

		protected override void picSat_MouseLeave(object sender, EventArgs e)
		{
			this.picSat.Cursor = System.Windows.Forms.Cursors.Default;
			this.pnlCoordinates.Visible = false;
			// Clearing the labels stops old coordinates from showing on the next entry before the
			// first move.
			this.lblLongitute.Text = "";
			this.lblLatitude.Text = "";
		}

		protected override void picSat_MouseEnter(object sender, EventArgs e)
		{
			if(picSat.Tag != null)
			{
				if(this.ctxMenuShowCoordinate.Checked == true)
				{
					this.picSat.Cursor = System.Windows.Forms.Cursors.Cross;
					this.pnlCoordinates.Visible = true;
					return;
				}
			}
			// Reached when no map is loaded or the option is off, so the panel stays hidden.
			this.picSat.Cursor = System.Windows.Forms.Cursors.Default;

		}

		#endregion

	}
}
