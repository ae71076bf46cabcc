namespace DemoSmartDevice
{
    partial class LatLonControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TextBox textLongitude;
        private System.Windows.Forms.TextBox textLatitude;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label labelUtm;
        private System.Windows.Forms.Label labelMgrs;
        private System.Windows.Forms.Label labelGauss;
        private SatelliteImageControl imageControl;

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
            this.textLongitude = new System.Windows.Forms.TextBox();
            this.textLatitude = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.labelUtm = new System.Windows.Forms.Label();
            this.labelMgrs = new System.Windows.Forms.Label();
            this.labelGauss = new System.Windows.Forms.Label();
            this.imageControl = new DemoSmartDevice.SatelliteImageControl();
            this.SuspendLayout();
            // 
            // textLongitude
            // 
            this.textLongitude.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(184)))), ((int)(((byte)(213)))));
            this.textLongitude.Font = new System.Drawing.Font("Nina", 9F, System.Drawing.FontStyle.Regular);
            this.textLongitude.ForeColor = System.Drawing.Color.White;
            this.textLongitude.HideSelection = false;
            this.textLongitude.Location = new System.Drawing.Point(88, 9);
            this.textLongitude.MaxLength = 12;
            this.textLongitude.Name = "textLongitude";
            this.textLongitude.Size = new System.Drawing.Size(140, 28);
            this.textLongitude.TabIndex = 0;
            this.textLongitude.Text = "13,375941";
            this.textLongitude.WordWrap = false;
            // 
            // textLatitude
            // 
            this.textLatitude.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(184)))), ((int)(((byte)(213)))));
            this.textLatitude.Font = new System.Drawing.Font("Nina", 9F, System.Drawing.FontStyle.Regular);
            this.textLatitude.ForeColor = System.Drawing.Color.White;
            this.textLatitude.HideSelection = false;
            this.textLatitude.Location = new System.Drawing.Point(88, 45);
            this.textLatitude.Name = "textLatitude";
            this.textLatitude.Size = new System.Drawing.Size(140, 28);
            this.textLatitude.TabIndex = 1;
            this.textLatitude.Text = "52,518728";
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Nina", 8F, System.Drawing.FontStyle.Regular);
            this.label1.ForeColor = System.Drawing.Color.SkyBlue;
            this.label1.Location = new System.Drawing.Point(6, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 30);
            this.label1.Text = "Latitude:";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Nina", 8F, System.Drawing.FontStyle.Regular);
            this.label2.ForeColor = System.Drawing.Color.SkyBlue;
            this.label2.Location = new System.Drawing.Point(6, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 19);
            this.label2.Text = "Longitude:";
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Nina", 8F, System.Drawing.FontStyle.Regular);
            this.label3.ForeColor = System.Drawing.Color.SkyBlue;
            this.label3.Location = new System.Drawing.Point(7, 102);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(50, 30);
            this.label3.Text = "UTM:";
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Nina", 8F, System.Drawing.FontStyle.Regular);
            this.label4.ForeColor = System.Drawing.Color.SkyBlue;
            this.label4.Location = new System.Drawing.Point(7, 130);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 30);
            this.label4.Text = "MGRS:";
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Nina", 8F, System.Drawing.FontStyle.Regular);
            this.label5.ForeColor = System.Drawing.Color.SkyBlue;
            this.label5.Location = new System.Drawing.Point(7, 158);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(59, 30);
            this.label5.Text = "Gauss:";
            // 
            // labelUtm
            // 
            this.labelUtm.Font = new System.Drawing.Font("Nina", 8F, System.Drawing.FontStyle.Regular);
            this.labelUtm.ForeColor = System.Drawing.Color.PaleTurquoise;
            this.labelUtm.Location = new System.Drawing.Point(90, 102);
            this.labelUtm.Name = "labelUtm";
            this.labelUtm.Size = new System.Drawing.Size(137, 30);
            // 
            // labelMgrs
            // 
            this.labelMgrs.Font = new System.Drawing.Font("Nina", 8F, System.Drawing.FontStyle.Regular);
            this.labelMgrs.ForeColor = System.Drawing.Color.PaleTurquoise;
            this.labelMgrs.Location = new System.Drawing.Point(90, 130);
            this.labelMgrs.Name = "labelMgrs";
            this.labelMgrs.Size = new System.Drawing.Size(137, 30);
            // 
            // labelGauss
            // 
            this.labelGauss.Font = new System.Drawing.Font("Nina", 8F, System.Drawing.FontStyle.Regular);
            this.labelGauss.ForeColor = System.Drawing.Color.PaleTurquoise;
            this.labelGauss.Location = new System.Drawing.Point(90, 158);
            this.labelGauss.Name = "labelGauss";
            this.labelGauss.Size = new System.Drawing.Size(138, 30);
            // 
            // imageControl
            // 
            this.imageControl.BackColor = System.Drawing.Color.SteelBlue;
            this.imageControl.Location = new System.Drawing.Point(6, 90);
            this.imageControl.Name = "imageControl";
            this.imageControl.Size = new System.Drawing.Size(226, 153);
            this.imageControl.TabIndex = 29;
            this.imageControl.Visible = false;
            // 
            // LatLonControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(131F, 131F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.SteelBlue;
            this.Controls.Add(this.imageControl);
            this.Controls.Add(this.labelGauss);
            this.Controls.Add(this.labelMgrs);
            this.Controls.Add(this.labelUtm);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textLatitude);
            this.Controls.Add(this.textLongitude);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "LatLonControl";
            this.Size = new System.Drawing.Size(236, 248);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
