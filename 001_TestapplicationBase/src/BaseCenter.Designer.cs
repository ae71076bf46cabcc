namespace Testapplication.Base
{
    partial class BaseCenter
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dropVorgabe = new Testapplication.Portability.DropList7();
            this.dropCoordSystem = new Testapplication.Portability.DropSystem();
            this.dropProvider = new Testapplication.Portability.DropList3();
            this.dropZFactor = new Testapplication.Portability.DropZoom();
            this.btnBearbeiten = new System.Windows.Forms.Label();
            this.btnAnwenden = new Testapplication.Portability.BtnApply();
            this.btnAnwenden2 = new Testapplication.Portability.BtnAppy2();
            this.panel_geographic = new System.Windows.Forms.Panel();
            this.panel_geographic_dms = new System.Windows.Forms.Panel();
            this.panel_utm = new System.Windows.Forms.Panel();
            this.panel_mgrs_short = new System.Windows.Forms.Panel();
            this.panel_gauss = new System.Windows.Forms.Panel();
            this.picSat = new System.Windows.Forms.PictureBox();
            this.ctxMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ctxMenuShowCoordinate = new System.Windows.Forms.ToolStripMenuItem();
            this.ctxMenuCenterPosition = new System.Windows.Forms.ToolStripMenuItem();
            this.ctxMenuZoomWindow = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.picSat)).BeginInit();
            this.ctxMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // dropVorgabe
            // 
            this.dropVorgabe.Location = new System.Drawing.Point(17, 10);
            this.dropVorgabe.Name = "dropVorgabe";
            this.dropVorgabe.ListItemClicked += new Testapplication.Portability.DropList7.ListItemClickedEventHandler(this.dropVorgabe_ListItemClicked);
            // 
            // dropCoordSystem
            // 
            this.dropCoordSystem.Location = new System.Drawing.Point(180, 5);
            this.dropCoordSystem.Name = "dropCoordSystem";
            this.dropCoordSystem.ListItemClicked += new Testapplication.Portability.DropSystem.ListItemClickedEventHandler(this.dropCoordSystem_ListItemClicked);
            // 
            // dropProvider
            // 
            this.dropProvider.Location = new System.Drawing.Point(300, 110);
            this.dropProvider.Name = "dropProvider";
            this.dropProvider.Size = new System.Drawing.Size(95, 33);
            // 
            // dropZFactor
            // 
            this.dropZFactor.Location = new System.Drawing.Point(410, 115);
            this.dropZFactor.Name = "dropZFactor";
            this.dropZFactor.Size = new System.Drawing.Size(40, 23);
            // 
            // btnBearbeiten
            // 
            this.btnBearbeiten.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBearbeiten.ForeColor = System.Drawing.Color.Silver;
            this.btnBearbeiten.Location = new System.Drawing.Point(340, 14);
            this.btnBearbeiten.Name = "btnBearbeiten";
            this.btnBearbeiten.Size = new System.Drawing.Size(40, 14);
            this.btnBearbeiten.Text = "Edit";
            this.btnBearbeiten.Click += new System.EventHandler(this.btnBearbeiten_Click);
            // 
            // btnAnwenden
            // 
            this.btnAnwenden.Location = new System.Drawing.Point(449, 342);
            this.btnAnwenden.Name = "btnAnwenden";
            this.btnAnwenden.ButtonAnwendenClicked += new Testapplication.Portability.BtnApply.ButtonAnwendenClickedEventHandler(this.btnAnwenden_ButtonAnwendenClicked);
            // 
            // btnAnwenden2
            // 
            this.btnAnwenden2.Location = new System.Drawing.Point(448, 74);
            this.btnAnwenden2.Name = "btnAnwenden2";
            this.btnAnwenden2.Visible = false;
            this.btnAnwenden2.ButtonAnwendenClicked += new Testapplication.Portability.BtnAppy2.ButtonAnwendenClickedEventHandler(this.btnAnwenden_ButtonAnwendenClicked);
            // 
            // panel_geographic .. panel_gauss: one text box per value of the input system
            // 
            this.txtLongitude = NewField(this.panel_geographic, "Longitude", 0, 0, 70, 110);
            this.txtLatitude = NewField(this.panel_geographic, "Latitude", 0, 28, 70, 110);
            this.txtLonDegrees = NewField(this.panel_geographic_dms, "Longitude", 0, 0, 70, 35);
            this.txtLonMinutes = NewField(this.panel_geographic_dms, "°", 105, 0, 12, 30);
            this.txtLonSeconds = NewField(this.panel_geographic_dms, "'", 147, 0, 12, 50);
            this.txtLonHemisphere = NewField(this.panel_geographic_dms, "\"", 209, 0, 12, 20);
            this.txtLatDegrees = NewField(this.panel_geographic_dms, "Latitude", 0, 28, 70, 35);
            this.txtLatMinutes = NewField(this.panel_geographic_dms, "°", 105, 28, 12, 30);
            this.txtLatSeconds = NewField(this.panel_geographic_dms, "'", 147, 28, 12, 50);
            this.txtLatHemisphere = NewField(this.panel_geographic_dms, "\"", 209, 28, 12, 20);
            this.txtUtmZone = NewField(this.panel_utm, "Zone", 0, 0, 45, 35);
            this.txtUtmBand = NewField(this.panel_utm, "Band", 90, 0, 40, 25);
            this.txtUtmEast = NewField(this.panel_utm, "East", 0, 28, 45, 80);
            this.txtUtmNorth = NewField(this.panel_utm, "North", 135, 28, 45, 80);
            this.txtMgrsZone = NewField(this.panel_mgrs_short, "Zone", 0, 0, 45, 35);
            this.txtMgrsBand = NewField(this.panel_mgrs_short, "Band", 90, 0, 40, 25);
            this.txtMgrsDigraph = NewField(this.panel_mgrs_short, "Square", 165, 0, 50, 30);
            this.txtMgrsEast = NewField(this.panel_mgrs_short, "East", 0, 28, 45, 80);
            this.txtMgrsNorth = NewField(this.panel_mgrs_short, "North", 135, 28, 45, 80);
            this.txtGaussEast = NewField(this.panel_gauss, "East", 0, 0, 45, 80);
            this.txtGaussNorth = NewField(this.panel_gauss, "North", 0, 28, 45, 80);
            foreach (System.Windows.Forms.Panel panel in new System.Windows.Forms.Panel[] { this.panel_geographic, this.panel_geographic_dms, this.panel_utm, this.panel_mgrs_short, this.panel_gauss })
            {
                panel.BackColor = System.Drawing.Color.Transparent;
                panel.Location = new System.Drawing.Point(17, 45);
                panel.Size = new System.Drawing.Size(420, 50);
                panel.Visible = false;
            }
            this.panel_geographic.Name = "panel_geographic";
            this.panel_geographic.Visible = true;
            this.panel_geographic_dms.Name = "panel_geographic_dms";
            this.panel_utm.Name = "panel_utm";
            this.panel_mgrs_short.Name = "panel_mgrs_short";
            this.panel_gauss.Name = "panel_gauss";
            // 
            // picSat
            // 
            this.picSat.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(62)))), ((int)(((byte)(66)))));
            this.picSat.ContextMenuStrip = this.ctxMenu;
            this.picSat.Location = new System.Drawing.Point(17, 110);
            this.picSat.Name = "picSat";
            this.picSat.Size = new System.Drawing.Size(256, 256);
            this.picSat.TabStop = false;
            this.picSat.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picSat_MouseMove);
            this.picSat.MouseEnter += new System.EventHandler(this.picSat_MouseEnter);
            this.picSat.MouseLeave += new System.EventHandler(this.picSat_MouseLeave);
            // 
            // ctxMenu
            // 
            this.ctxMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ctxMenuShowCoordinate,
            this.ctxMenuCenterPosition,
            this.ctxMenuZoomWindow});
            this.ctxMenu.Name = "ctxMenu";
            // 
            // ctxMenuShowCoordinate
            // 
            this.ctxMenuShowCoordinate.Checked = true;
            this.ctxMenuShowCoordinate.CheckOnClick = true;
            this.ctxMenuShowCoordinate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ctxMenuShowCoordinate.Name = "ctxMenuShowCoordinate";
            this.ctxMenuShowCoordinate.Text = "Show coordinates";
            // 
            // ctxMenuCenterPosition
            // 
            this.ctxMenuCenterPosition.CheckOnClick = true;
            this.ctxMenuCenterPosition.Name = "ctxMenuCenterPosition";
            this.ctxMenuCenterPosition.Text = "Centre position";
            this.ctxMenuCenterPosition.Click += new System.EventHandler(this.ctxMenuCenterPosition_Click);
            // 
            // ctxMenuZoomWindow
            // 
            this.ctxMenuZoomWindow.Name = "ctxMenuZoomWindow";
            this.ctxMenuZoomWindow.Text = "Zoom window...";
            this.ctxMenuZoomWindow.Click += new System.EventHandler(this.ctxMenuZoomWindow_Click);
            // 
            // BaseCenter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.dropVorgabe);
            this.Controls.Add(this.dropCoordSystem);
            this.Controls.Add(this.dropProvider);
            this.Controls.Add(this.dropZFactor);
            this.Controls.Add(this.btnBearbeiten);
            this.Controls.Add(this.btnAnwenden2);
            this.Controls.Add(this.btnAnwenden);
            this.Controls.Add(this.panel_geographic);
            this.Controls.Add(this.panel_geographic_dms);
            this.Controls.Add(this.panel_utm);
            this.Controls.Add(this.panel_mgrs_short);
            this.Controls.Add(this.panel_gauss);
            this.Controls.Add(this.picSat);
            this.Name = "BaseCenter";
            this.Size = new System.Drawing.Size(560, 370);
            ((System.ComponentModel.ISupportInitialize)(this.picSat)).EndInit();
            this.ctxMenu.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Adds a caption and its text box to an input panel.
        /// </summary>
        private static System.Windows.Forms.TextBox NewField(System.Windows.Forms.Panel panel, string caption, int x, int y, int captionWidth, int boxWidth)
        {
            System.Windows.Forms.Label label = new System.Windows.Forms.Label();
            label.ForeColor = System.Drawing.Color.Silver;
            label.Location = new System.Drawing.Point(x, y + 3);
            label.Size = new System.Drawing.Size(captionWidth, 14);
            label.Text = caption;
            System.Windows.Forms.TextBox box = new System.Windows.Forms.TextBox();
            box.Location = new System.Drawing.Point(x + captionWidth, y);
            box.Size = new System.Drawing.Size(boxWidth, 20);
            panel.Controls.Add(label);
            panel.Controls.Add(box);
            return box;
        }

        #endregion

        protected Testapplication.Portability.DropList7 dropVorgabe;
        protected Testapplication.Portability.DropSystem dropCoordSystem;
        protected Testapplication.Portability.DropList3 dropProvider;
        protected Testapplication.Portability.DropZoom dropZFactor;
        protected System.Windows.Forms.Label btnBearbeiten;
        protected Testapplication.Portability.BtnApply btnAnwenden;
        protected Testapplication.Portability.BtnAppy2 btnAnwenden2;
        protected System.Windows.Forms.Panel panel_geographic;
        protected System.Windows.Forms.Panel panel_geographic_dms;
        protected System.Windows.Forms.Panel panel_utm;
        protected System.Windows.Forms.Panel panel_mgrs_short;
        protected System.Windows.Forms.Panel panel_gauss;
        protected System.Windows.Forms.PictureBox picSat;
        protected System.Windows.Forms.ContextMenuStrip ctxMenu;
        protected System.Windows.Forms.ToolStripMenuItem ctxMenuShowCoordinate;
        protected System.Windows.Forms.ToolStripMenuItem ctxMenuCenterPosition;
        protected System.Windows.Forms.ToolStripMenuItem ctxMenuZoomWindow;
        private System.Windows.Forms.TextBox txtLongitude;
        private System.Windows.Forms.TextBox txtLatitude;
        private System.Windows.Forms.TextBox txtLonDegrees;
        private System.Windows.Forms.TextBox txtLonMinutes;
        private System.Windows.Forms.TextBox txtLonSeconds;
        private System.Windows.Forms.TextBox txtLonHemisphere;
        private System.Windows.Forms.TextBox txtLatDegrees;
        private System.Windows.Forms.TextBox txtLatMinutes;
        private System.Windows.Forms.TextBox txtLatSeconds;
        private System.Windows.Forms.TextBox txtLatHemisphere;
        private System.Windows.Forms.TextBox txtUtmZone;
        private System.Windows.Forms.TextBox txtUtmBand;
        private System.Windows.Forms.TextBox txtUtmEast;
        private System.Windows.Forms.TextBox txtUtmNorth;
        private System.Windows.Forms.TextBox txtMgrsZone;
        private System.Windows.Forms.TextBox txtMgrsBand;
        private System.Windows.Forms.TextBox txtMgrsDigraph;
        private System.Windows.Forms.TextBox txtMgrsEast;
        private System.Windows.Forms.TextBox txtMgrsNorth;
        private System.Windows.Forms.TextBox txtGaussEast;
        private System.Windows.Forms.TextBox txtGaussNorth;
    }
}
