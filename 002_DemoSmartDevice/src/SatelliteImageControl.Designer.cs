namespace DemoSmartDevice
{
    partial class SatelliteImageControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        internal System.Windows.Forms.PictureBox imageSatellite;
        internal System.Windows.Forms.ComboBox comboProvider;
        internal System.Windows.Forms.ComboBox comboZoom;
        internal System.Windows.Forms.ComboBox comboCenter;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.imageSatellite = new System.Windows.Forms.PictureBox();
            this.comboProvider = new System.Windows.Forms.ComboBox();
            this.comboZoom = new System.Windows.Forms.ComboBox();
            this.comboCenter = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // imageSatellite
            // 
            this.imageSatellite.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(184)))), ((int)(((byte)(213)))));
            this.imageSatellite.Location = new System.Drawing.Point(82, 3);
            this.imageSatellite.Name = "imageSatellite";
            this.imageSatellite.Size = new System.Drawing.Size(140, 140);
            // 
            // comboProvider
            // 
            this.comboProvider.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(184)))), ((int)(((byte)(213)))));
            this.comboProvider.Font = new System.Drawing.Font("Segoe Condensed", 6F, System.Drawing.FontStyle.Regular);
            this.comboProvider.ForeColor = System.Drawing.Color.White;
            this.comboProvider.Items.Add("Google");
            this.comboProvider.Items.Add("Microsoft");
            this.comboProvider.Items.Add("Yahoo");
            this.comboProvider.Location = new System.Drawing.Point(2, 31);
            this.comboProvider.Name = "comboProvider";
            this.comboProvider.Size = new System.Drawing.Size(74, 21);
            this.comboProvider.TabIndex = 5;
            // 
            // comboZoom
            // 
            this.comboZoom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(184)))), ((int)(((byte)(213)))));
            this.comboZoom.Font = new System.Drawing.Font("Segoe Condensed", 6F, System.Drawing.FontStyle.Regular);
            this.comboZoom.ForeColor = System.Drawing.Color.White;
            this.comboZoom.Items.Add("Zoom: 12");
            this.comboZoom.Items.Add("Zoom: 13");
            this.comboZoom.Items.Add("Zoom: 14");
            this.comboZoom.Items.Add("Zoom: 15");
            this.comboZoom.Items.Add("Zoom: 16");
            this.comboZoom.Items.Add("Zoom: 17");
            this.comboZoom.Items.Add("Zoom: 18");
            this.comboZoom.Location = new System.Drawing.Point(2, 4);
            this.comboZoom.Name = "comboZoom";
            this.comboZoom.Size = new System.Drawing.Size(74, 21);
            this.comboZoom.TabIndex = 6;
            // 
            // comboCenter
            // 
            this.comboCenter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(184)))), ((int)(((byte)(213)))));
            this.comboCenter.Font = new System.Drawing.Font("Segoe Condensed", 6F, System.Drawing.FontStyle.Regular);
            this.comboCenter.ForeColor = System.Drawing.Color.White;
            this.comboCenter.Items.Add("centered");
            this.comboCenter.Items.Add("not centered");
            this.comboCenter.Location = new System.Drawing.Point(2, 58);
            this.comboCenter.Name = "comboCenter";
            this.comboCenter.Size = new System.Drawing.Size(74, 21);
            this.comboCenter.TabIndex = 8;
            this.comboCenter.Visible = false;
            // 
            // SatelliteImageControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(131F, 131F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.SteelBlue;
            this.Controls.Add(this.comboCenter);
            this.Controls.Add(this.comboZoom);
            this.Controls.Add(this.comboProvider);
            this.Controls.Add(this.imageSatellite);
            this.Name = "SatelliteImageControl";
            this.Size = new System.Drawing.Size(226, 152);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
