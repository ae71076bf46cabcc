/*
 * Turns a three-by-three grid of transparent clickable labels over a compass background image into
 * a direction picker. The constructor gives each label a MapDirection value as its Tag, and the
 * three shared handlers read that Tag to learn which cell fired. Hovering a cell shows its
 * highlight image and leaving clears it again. Clicking stores the direction and raises
 * EnvItemClicked, and every event carries an AreaEventArgs built from the cell's direction.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using GeoSystem = GeoUtility.GeoSystem;
using Utility = GeoUtility;

namespace Testapplication.Portability
{
	public partial class AreaControl : UserControl
	{
		public AreaControl()
		{
			// InitializeComponent must run first because it creates the labels. The Tag strings it
			// sets are then replaced with enum values, since the handlers cast Tag to MapDirection
			// and a string Tag would throw InvalidCastException.
			InitializeComponent();
			this.btnHome.Tag = GeoSystem.MapService.Info.MapDirection.CENTER;
			this.btnNorth.Tag = GeoSystem.MapService.Info.MapDirection.N;
			this.btnNE.Tag = GeoSystem.MapService.Info.MapDirection.NE;
			this.btnEast.Tag = GeoSystem.MapService.Info.MapDirection.E;
			this.btnSE.Tag = GeoSystem.MapService.Info.MapDirection.SE;
			this.btnSouth.Tag = GeoSystem.MapService.Info.MapDirection.S;
			this.btnSW.Tag = GeoSystem.MapService.Info.MapDirection.SW;
			this.btnWest.Tag = GeoSystem.MapService.Info.MapDirection.W;
			this.btnNW.Tag = GeoSystem.MapService.Info.MapDirection.NW;
		}

		public delegate void EnvItemClickedEventHandler(object sender, AreaEventArgs e);
		public event EnvItemClickedEventHandler EnvItemClicked;

		public delegate void EnvItemMouseEnterEventHandler(object sender, AreaEventArgs e);
		public event EnvItemMouseEnterEventHandler EnvItemMouseEnter;

		public delegate void EnvItemMouseLeaveEventHandler(object sender, AreaEventArgs e);
		public event EnvItemMouseLeaveEventHandler EnvItemMouseLeave;

		/// <summary>
		/// Stays CENTER until a cell is clicked.
		/// </summary>
		internal GeoSystem.MapService.Info.MapDirection _direction = GeoSystem.MapService.Info.MapDirection.CENTER;

		public GeoSystem.MapService.Info.MapDirection Direction
		{
			get
			{
				return this._direction;
			}
			set
			{
				// Setting Direction only stores the value: it raises no event and changes no
				// highlight image.
				this._direction = value;
			}
		}

		private void Umgebung_Click(object sender, EventArgs e)
		{
			Label btn = (Label)sender;
			// Relies on the constructor having put a MapDirection into every label's Tag.
			GeoSystem.MapService.Info.MapDirection dir = (GeoSystem.MapService.Info.MapDirection)btn.Tag;

			// The direction is stored before the event is raised, so subscribers that read
			// Direction already see the clicked value.
			this._direction = dir;

			AreaEventArgs Event = new AreaEventArgs(dir);

			// The event is raised only when at least one handler is attached. Otherwise the click
			// just updates _direction.
			if (this.EnvItemClicked != null)
			{
				this.EnvItemClicked(this, Event);
			}
		}

		private void Umgebung_MouseEnter(object sender, EventArgs e)
		{
			Label btn = (Label)sender;
			GeoSystem.MapService.Info.MapDirection dir = (GeoSystem.MapService.Info.MapDirection)btn.Tag;

			// Each of the nine directions maps to its own "_on" image. Any other value leaves
			// Image unchanged, but the event below still fires.
			if (dir == GeoSystem.MapService.Info.MapDirection.NW)
			{
				btn.Image = Properties.Resources.area_nw_on;
			}
			else if (dir == GeoSystem.MapService.Info.MapDirection.N)
			{
				btn.Image = Properties.Resources.area_n_on;
			}
			else if (dir == GeoSystem.MapService.Info.MapDirection.NE)
			{
				btn.Image = Properties.Resources.area_ne_on;
			}
			else if (dir == GeoSystem.MapService.Info.MapDirection.W)
			{
				btn.Image = Properties.Resources.area_w_on;
			}
			else if (dir == GeoSystem.MapService.Info.MapDirection.CENTER)
			{
				btn.Image = Properties.Resources.area_center_on;
			}
			else if (dir == GeoSystem.MapService.Info.MapDirection.E)
			{
				btn.Image = Properties.Resources.area_e_on;
			}
			else if (dir == GeoSystem.MapService.Info.MapDirection.SW)
			{
				btn.Image = Properties.Resources.area_sw_on;
			}
			else if (dir == GeoSystem.MapService.Info.MapDirection.S)
			{
				btn.Image = Properties.Resources.area_s_on;
			}
			else if (dir == GeoSystem.MapService.Info.MapDirection.SE)
			{
				btn.Image = Properties.Resources.area_se_on;
			}

			AreaEventArgs Event = new AreaEventArgs(dir);

			if (this.EnvItemMouseEnter != null)
			{
				this.EnvItemMouseEnter(this, Event);
			}
		}
		private void Umgebung_MouseLeave(object sender, EventArgs e)
		{
			Label btn = (Label)sender;
			GeoSystem.MapService.Info.MapDirection dir = (GeoSystem.MapService.Info.MapDirection)btn.Tag;

			// Every branch clears the image, removing the highlight set on enter so the background
			// shows through the transparent label again.
			if (dir == GeoSystem.MapService.Info.MapDirection.NW)
			{
				btn.Image = null;
			}
			else if (dir == GeoSystem.MapService.Info.MapDirection.N)
			{
				btn.Image = null;
			}
			else if (dir == GeoSystem.MapService.Info.MapDirection.NE)
			{
				btn.Image = null;
			}
			else if (dir == GeoSystem.MapService.Info.MapDirection.W)
			{
				btn.Image = null;
			}
			else if (dir == GeoSystem.MapService.Info.MapDirection.CENTER)
			{
				btn.Image = null;
			}
			else if (dir == GeoSystem.MapService.Info.MapDirection.E)
			{
				btn.Image = null;
			}
			else if (dir == GeoSystem.MapService.Info.MapDirection.SW)
			{
				btn.Image = null;
			}
			else if (dir == GeoSystem.MapService.Info.MapDirection.S)
			{
				btn.Image = null;
			}
			else if (dir == GeoSystem.MapService.Info.MapDirection.SE)
			{
				btn.Image = null;
			}

			// The leave event carries the same direction that the matching enter event reported.
			AreaEventArgs Event = new AreaEventArgs(dir);

			if (this.EnvItemMouseLeave != null)
			{
				this.EnvItemMouseLeave(this, Event);
			}
		}
	}
}
