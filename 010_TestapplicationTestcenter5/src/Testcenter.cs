/*
 * Adds an area pad and a hint label to the base centre. Hovering over a direction shows its
 * description in the label. Clicking a direction loads the tile one step from the start position
 * in that direction.
 */
using System;
using System.Windows.Forms;
using GeoUtility.GeoSystem;
using Testapplication.Base;
using Testapplication.Portability;

namespace Testapplication.Testcenter5
{
	/// <summary>
	/// Area pane: the area pad shows the tile next to the start tile in the chosen direction.
	/// </summary>
	public class Testcenter : BaseCenter
	{
		private System.ComponentModel.IContainer components;
		private AreaControl areaSat;
		private Label lblArea;

		public Testcenter()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Home shows the start tile again; every other direction the tile next to it.
		/// </summary>
		private void areaSat_EnvItemClicked(object sender, AreaEventArgs e)
		{
			// If the picture has no Tag, the label shows the NoPictureLoaded text and nothing
			// moves.
			if (this.picSat.Tag == null)
			{
				this.lblArea.Text = BaseResources.NoPictureLoaded;
				return;
			}
			MapService map = OriginalPosition.MemberwiseClone();
			map.Move(e.Direction, 1, true);
			// Shows the wait cursor while DoAction loads the tile for the moved position.
			this.Cursor = Cursors.WaitCursor;
			DoAction(map);
			this.Cursor = Cursors.Default;
		}

		private void areaSat_EnvItemMouseEnter(object sender, AreaEventArgs e)
		{
			this.lblArea.Text = e.Description;
		}

		private void areaSat_EnvItemMouseLeave(object sender, AreaEventArgs e)
		{
			this.lblArea.Text = "";
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.areaSat = new Testapplication.Portability.AreaControl();
			this.lblArea = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.picSat)).BeginInit();
			this.SuspendLayout();
			// 
			// areaSat
			// 
			this.areaSat.Location = new System.Drawing.Point(370, 170);
			this.areaSat.Name = "areaSat";
			this.areaSat.EnvItemClicked += new Testapplication.Portability.AreaControl.EnvItemClickedEventHandler(this.areaSat_EnvItemClicked);
			this.areaSat.EnvItemMouseEnter += new Testapplication.Portability.AreaControl.EnvItemMouseEnterEventHandler(this.areaSat_EnvItemMouseEnter);
			this.areaSat.EnvItemMouseLeave += new Testapplication.Portability.AreaControl.EnvItemMouseLeaveEventHandler(this.areaSat_EnvItemMouseLeave);
			// 
			// lblArea
			// 
			this.lblArea.ForeColor = System.Drawing.Color.Gray;
			this.lblArea.Location = new System.Drawing.Point(302, 290);
			this.lblArea.Name = "lblArea";
			this.lblArea.Size = new System.Drawing.Size(245, 15);
			this.lblArea.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Testcenter
			// 
			this.Controls.Add(this.areaSat);
			this.Controls.Add(this.lblArea);
			this.Name = "Testcenter";
			this.Controls.SetChildIndex(this.lblArea, 0);
			this.Controls.SetChildIndex(this.areaSat, 0);
			this.Controls.SetChildIndex(this.dropProvider, 0);
			this.Controls.SetChildIndex(this.dropZFactor, 0);
			this.Controls.SetChildIndex(this.dropCoordSystem, 0);
			this.Controls.SetChildIndex(this.dropVorgabe, 0);
			((System.ComponentModel.ISupportInitialize)(this.picSat)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
