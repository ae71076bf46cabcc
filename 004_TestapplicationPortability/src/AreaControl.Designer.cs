namespace Testapplication.Portability
{
	partial class AreaControl
	{
		private System.ComponentModel.IContainer components = null;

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
			this.btnHome = new System.Windows.Forms.Label();
			this.btnWest = new System.Windows.Forms.Label();
			this.btnEast = new System.Windows.Forms.Label();
			this.btnSouth = new System.Windows.Forms.Label();
			this.btnNorth = new System.Windows.Forms.Label();
			this.btnNW = new System.Windows.Forms.Label();
			this.btnSW = new System.Windows.Forms.Label();
			this.btnSE = new System.Windows.Forms.Label();
			this.btnNE = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// btnHome
			// 
			this.btnHome.BackColor = System.Drawing.Color.Transparent;
			this.btnHome.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnHome.Location = new System.Drawing.Point(40, 38);
			this.btnHome.Name = "btnHome";
			this.btnHome.Size = new System.Drawing.Size(27, 27);
			this.btnHome.TabIndex = 0;
			this.btnHome.Tag = "CENTER";
			this.btnHome.MouseLeave += new System.EventHandler(this.Umgebung_MouseLeave);
			this.btnHome.Click += new System.EventHandler(this.Umgebung_Click);
			this.btnHome.MouseEnter += new System.EventHandler(this.Umgebung_MouseEnter);
			// 
			// btnWest
			// 
			this.btnWest.BackColor = System.Drawing.Color.Transparent;
			this.btnWest.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnWest.Location = new System.Drawing.Point(14, 37);
			this.btnWest.Name = "btnWest";
			this.btnWest.Size = new System.Drawing.Size(20, 27);
			this.btnWest.TabIndex = 1;
			this.btnWest.Tag = "W";
			this.btnWest.MouseLeave += new System.EventHandler(this.Umgebung_MouseLeave);
			this.btnWest.Click += new System.EventHandler(this.Umgebung_Click);
			this.btnWest.MouseEnter += new System.EventHandler(this.Umgebung_MouseEnter);
			// 
			// btnEast
			// 
			this.btnEast.BackColor = System.Drawing.Color.Transparent;
			this.btnEast.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnEast.Location = new System.Drawing.Point(72, 37);
			this.btnEast.Name = "btnEast";
			this.btnEast.Size = new System.Drawing.Size(20, 27);
			this.btnEast.TabIndex = 2;
			this.btnEast.Tag = "E";
			this.btnEast.MouseLeave += new System.EventHandler(this.Umgebung_MouseLeave);
			this.btnEast.Click += new System.EventHandler(this.Umgebung_Click);
			this.btnEast.MouseEnter += new System.EventHandler(this.Umgebung_MouseEnter);
			// 
			// btnSouth
			// 
			this.btnSouth.BackColor = System.Drawing.Color.Transparent;
			this.btnSouth.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnSouth.Location = new System.Drawing.Point(40, 71);
			this.btnSouth.Name = "btnSouth";
			this.btnSouth.Size = new System.Drawing.Size(27, 20);
			this.btnSouth.TabIndex = 3;
			this.btnSouth.Tag = "S";
			this.btnSouth.MouseLeave += new System.EventHandler(this.Umgebung_MouseLeave);
			this.btnSouth.Click += new System.EventHandler(this.Umgebung_Click);
			this.btnSouth.MouseEnter += new System.EventHandler(this.Umgebung_MouseEnter);
			// 
			// btnNorth
			// 
			this.btnNorth.BackColor = System.Drawing.Color.Transparent;
			this.btnNorth.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnNorth.Location = new System.Drawing.Point(40, 11);
			this.btnNorth.Name = "btnNorth";
			this.btnNorth.Size = new System.Drawing.Size(27, 20);
			this.btnNorth.TabIndex = 4;
			this.btnNorth.Tag = "N";
			this.btnNorth.MouseLeave += new System.EventHandler(this.Umgebung_MouseLeave);
			this.btnNorth.Click += new System.EventHandler(this.Umgebung_Click);
			this.btnNorth.MouseEnter += new System.EventHandler(this.Umgebung_MouseEnter);
			// 
			// btnNW
			// 
			this.btnNW.BackColor = System.Drawing.Color.Transparent;
			this.btnNW.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnNW.Location = new System.Drawing.Point(14, 11);
			this.btnNW.Name = "btnNW";
			this.btnNW.Size = new System.Drawing.Size(20, 20);
			this.btnNW.TabIndex = 5;
			this.btnNW.Tag = "NW";
			this.btnNW.MouseLeave += new System.EventHandler(this.Umgebung_MouseLeave);
			this.btnNW.Click += new System.EventHandler(this.Umgebung_Click);
			this.btnNW.MouseEnter += new System.EventHandler(this.Umgebung_MouseEnter);
			// 
			// btnSW
			// 
			this.btnSW.BackColor = System.Drawing.Color.Transparent;
			this.btnSW.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnSW.Location = new System.Drawing.Point(14, 71);
			this.btnSW.Name = "btnSW";
			this.btnSW.Size = new System.Drawing.Size(20, 20);
			this.btnSW.TabIndex = 6;
			this.btnSW.Tag = "SW";
			this.btnSW.MouseLeave += new System.EventHandler(this.Umgebung_MouseLeave);
			this.btnSW.Click += new System.EventHandler(this.Umgebung_Click);
			this.btnSW.MouseEnter += new System.EventHandler(this.Umgebung_MouseEnter);
			// 
			// btnSE
			// 
			this.btnSE.BackColor = System.Drawing.Color.Transparent;
			this.btnSE.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnSE.Location = new System.Drawing.Point(72, 71);
			this.btnSE.Name = "btnSE";
			this.btnSE.Size = new System.Drawing.Size(20, 20);
			this.btnSE.TabIndex = 7;
			this.btnSE.Tag = "SE";
			this.btnSE.MouseLeave += new System.EventHandler(this.Umgebung_MouseLeave);
			this.btnSE.Click += new System.EventHandler(this.Umgebung_Click);
			this.btnSE.MouseEnter += new System.EventHandler(this.Umgebung_MouseEnter);
			// 
			// btnNE
			// 
			this.btnNE.BackColor = System.Drawing.Color.Transparent;
			this.btnNE.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnNE.Location = new System.Drawing.Point(72, 11);
			this.btnNE.Name = "btnNE";
			this.btnNE.Size = new System.Drawing.Size(20, 20);
			this.btnNE.TabIndex = 8;
			this.btnNE.Tag = "NE";
			this.btnNE.MouseLeave += new System.EventHandler(this.Umgebung_MouseLeave);
			this.btnNE.Click += new System.EventHandler(this.Umgebung_Click);
			this.btnNE.MouseEnter += new System.EventHandler(this.Umgebung_MouseEnter);
			// 
			// AreaControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.BackColor = System.Drawing.Color.Transparent;
			this.BackgroundImage = global::Testapplication.Portability.Properties.Resources.area_back;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.Controls.Add(this.btnNW);
			this.Controls.Add(this.btnNorth);
			this.Controls.Add(this.btnNE);
			this.Controls.Add(this.btnWest);
			this.Controls.Add(this.btnHome);
			this.Controls.Add(this.btnEast);
			this.Controls.Add(this.btnSW);
			this.Controls.Add(this.btnSouth);
			this.Controls.Add(this.btnSE);
			this.Name = "AreaControl";
			this.Size = new System.Drawing.Size(105, 105);
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.Label btnHome;
		private System.Windows.Forms.Label btnWest;
		private System.Windows.Forms.Label btnEast;
		private System.Windows.Forms.Label btnSouth;
		private System.Windows.Forms.Label btnNorth;
		private System.Windows.Forms.Label btnNW;
		private System.Windows.Forms.Label btnSW;
		private System.Windows.Forms.Label btnSE;
		private System.Windows.Forms.Label btnNE;
	}
}
