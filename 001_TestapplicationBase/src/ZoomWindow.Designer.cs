using System.ComponentModel;
using System.Windows.Forms;

namespace Testapplication.Base
{
    partial class ZoomWindow
    {
        private IContainer components;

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
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(ZoomWindow));
            MainMenu = new System.Windows.Forms.MenuStrip();
            dateiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            menuSave = new System.Windows.Forms.ToolStripMenuItem();
            menuPrint = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            menuClose = new System.Windows.Forms.ToolStripMenuItem();
            positionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            zoom100 = new System.Windows.Forms.ToolStripMenuItem();
            zoom200 = new System.Windows.Forms.ToolStripMenuItem();
            zoom300 = new System.Windows.Forms.ToolStripMenuItem();
            zoom400 = new System.Windows.Forms.ToolStripMenuItem();
            saveSatPicture = new System.Windows.Forms.SaveFileDialog();
            printSatPicture = new System.Drawing.Printing.PrintDocument();
            printDialogSatPicture = new System.Windows.Forms.PrintDialog();
            picArea = new System.Windows.Forms.PictureBox();
            MainMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(picArea)).BeginInit();
            SuspendLayout();
            // 
            // MainMenu
            // 
            MainMenu.Items.AddRange(new ToolStripItem[] {
            dateiToolStripMenuItem,
            positionToolStripMenuItem});
            resources.ApplyResources(MainMenu, "MainMenu");
            MainMenu.Name = "MainMenu";
            // 
            // dateiToolStripMenuItem
            // 
            dateiToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            menuSave,
            menuPrint,
            toolStripSeparator1,
            menuClose});
            dateiToolStripMenuItem.Name = "dateiToolStripMenuItem";
            resources.ApplyResources(dateiToolStripMenuItem, "dateiToolStripMenuItem");
            // 
            // menuSave
            // 
            menuSave.Name = "menuSave";
            resources.ApplyResources(menuSave, "menuSave");
            menuSave.Click += new System.EventHandler(menuSave_Click);
            // 
            // menuPrint
            // 
            menuPrint.Name = "menuPrint";
            resources.ApplyResources(menuPrint, "menuPrint");
            menuPrint.Click += new System.EventHandler(menuPrint_Click);
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(toolStripSeparator1, "toolStripSeparator1");
            // 
            // menuClose
            // 
            menuClose.Name = "menuClose";
            resources.ApplyResources(menuClose, "menuClose");
            menuClose.Click += new System.EventHandler(menuClose_Click);
            // 
            // positionToolStripMenuItem
            // 
            positionToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            zoom100,
            zoom200,
            zoom300,
            zoom400});
            positionToolStripMenuItem.Name = "positionToolStripMenuItem";
            resources.ApplyResources(positionToolStripMenuItem, "positionToolStripMenuItem");
            // 
            // zoom100
            // 
            zoom100.Checked = true;
            zoom100.CheckOnClick = true;
            zoom100.CheckState = System.Windows.Forms.CheckState.Checked;
            zoom100.Name = "zoom100";
            resources.ApplyResources(zoom100, "zoom100");
            zoom100.Tag = "1";
            zoom100.Click += new System.EventHandler(zoom_Click);
            // 
            // zoom200
            // 
            zoom200.CheckOnClick = true;
            zoom200.Name = "zoom200";
            resources.ApplyResources(zoom200, "zoom200");
            zoom200.Tag = "2";
            zoom200.Click += new System.EventHandler(zoom_Click);
            // 
            // zoom300
            // 
            zoom300.CheckOnClick = true;
            zoom300.Name = "zoom300";
            resources.ApplyResources(zoom300, "zoom300");
            zoom300.Tag = "3";
            zoom300.Click += new System.EventHandler(zoom_Click);
            // 
            // zoom400
            // 
            zoom400.CheckOnClick = true;
            zoom400.Name = "zoom400";
            resources.ApplyResources(zoom400, "zoom400");
            zoom400.Tag = "4";
            zoom400.Click += new System.EventHandler(zoom_Click);
            // 
            // saveSatPicture
            // 
            saveSatPicture.DefaultExt = "png";
            saveSatPicture.FileName = "SatImage";
            resources.ApplyResources(saveSatPicture, "saveSatPicture");
            // 
            // printSatPicture
            // 
            printSatPicture.DocumentName = "SatImage";
            printSatPicture.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(printSatPicture_PrintPage);
            // 
            // printDialogSatPicture
            // 
            printDialogSatPicture.Document = printSatPicture;
            printDialogSatPicture.UseEXDialog = true;
            // 
            // picArea
            // 
            resources.ApplyResources(picArea, "picArea");
            picArea.Name = "picArea";
            picArea.TabStop = false;
            // 
            // ZoomWindow
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            Controls.Add(picArea);
            Controls.Add(MainMenu);
            DoubleBuffered = true;
            MainMenuStrip = MainMenu;
            MaximizeBox = false;
            Name = "ZoomWindow";
            Load += new System.EventHandler(Zoomfenster_Load);
            Resize += new System.EventHandler(Zoomfenster_Resize);
            ResizeEnd += ZoomWindow_ResizeEnd;
            MainMenu.ResumeLayout(false);
            MainMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(picArea)).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }

        private System.Windows.Forms.MenuStrip MainMenu;
        private System.Windows.Forms.ToolStripMenuItem dateiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menuSave;
        private System.Windows.Forms.ToolStripMenuItem menuPrint;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem menuClose;
        private System.Windows.Forms.ToolStripMenuItem positionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zoom200;
        private System.Windows.Forms.SaveFileDialog saveSatPicture;
        private System.Drawing.Printing.PrintDocument printSatPicture;
        private System.Windows.Forms.PrintDialog printDialogSatPicture;
        private System.Windows.Forms.PictureBox picArea;
        private ToolStripMenuItem zoom100;
        private ToolStripMenuItem zoom400;
        private ToolStripMenuItem zoom300;
    }
}
