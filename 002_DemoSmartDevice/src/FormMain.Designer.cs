namespace DemoSmartDevice
{
    partial class FormMain
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.MainMenu mainMenu2;
        private System.Windows.Forms.MenuItem menuTransform;
        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.MenuItem menuSatelliteImage;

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
			this.mainMenu2 = new System.Windows.Forms.MainMenu();
			this.menuTransform = new System.Windows.Forms.MenuItem();
			this.menuSatelliteImage = new System.Windows.Forms.MenuItem();
			this.panelMain = new System.Windows.Forms.Panel();
			this.SuspendLayout();
			// 
			// mainMenu2
			// 
			this.mainMenu2.MenuItems.Add(this.menuTransform);
			this.mainMenu2.MenuItems.Add(this.menuSatelliteImage);
			// 
			// menuTransform
			// 
			this.menuTransform.Text = "Transform";
			this.menuTransform.Click += new System.EventHandler(this.menuTransform_Click);
			// 
			// menuSatelliteImage
			// 
			this.menuSatelliteImage.Text = "Satellite Image";
			this.menuSatelliteImage.Click += new System.EventHandler(this.menuSatelliteImage_Click);
			// 
			// panelMain
			// 
			this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelMain.Location = new System.Drawing.Point(0, 0);
			this.panelMain.Name = "panelMain";
			this.panelMain.Size = new System.Drawing.Size(240, 266);
			// 
			// FormMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(131F, 131F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(240, 266);
			this.Controls.Add(this.panelMain);
			this.Menu = this.mainMenu2;
			this.Name = "FormMain";
			this.Text = "Demo Geoutility Lib Mobile";
			this.Load += new System.EventHandler(this.FormMain_Load);
			this.ResumeLayout(false);

        }
        #endregion
    }
}
