/*
 * A Windows Forms main window that switches among seven content panels using a menu of clickable
 * labels. Each click label carries a Tag string. Hovering over a label maps that tag to a status
 * picture. Clicking it maps the tag to a PaneItem, and SwitchPane then hides the active menu
 * picture and panel and shows the chosen pair. The nested Panes object is shared state holding one
 * PaneItem per section plus the active one. The constructor must fill every item and set
 * ActivePane before the first click or help request, because both paths dereference ActivePane.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
 
namespace Testapplication
{
	public class MainWindow : System.Windows.Forms.Form
	{

		/// <summary>
		/// Owns the tooltip component, so it is released in Dispose together with the tooltip.
		/// </summary>
		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.PictureBox status;
		private System.Windows.Forms.Label btnAbout;
		
		/// <summary>
		/// Each Tag must exactly match a string tested in menu_MouseEnter and menu_Click, for
		/// example "Exit" on click8_exit; a mismatched tag makes the label do nothing.
		/// </summary>
		private System.Windows.Forms.Label click1_start;
		private System.Windows.Forms.Label click2_transform;
		private System.Windows.Forms.Label click3_calculate;
		private System.Windows.Forms.Label click4_navigate;
		private System.Windows.Forms.Label click5_area;
		private System.Windows.Forms.Label click7_provider;
		private System.Windows.Forms.Label click8_exit;
		
		/// <summary>
		/// Menu pictures, each shown and hidden together with the panel it is paired with in the
		/// constructor.
		/// </summary>
		internal System.Windows.Forms.PictureBox menu1_start;
		internal System.Windows.Forms.PictureBox menu2_transform;
		internal System.Windows.Forms.PictureBox menu3_calculate;
		internal System.Windows.Forms.PictureBox menu4_navigate;
		internal System.Windows.Forms.PictureBox menu5_area;
		internal System.Windows.Forms.PictureBox menu7_provider;
		
		internal System.Windows.Forms.Panel pane3_calculate;
		internal System.Windows.Forms.Panel pane6_normalize;
		internal System.Windows.Forms.Panel pane4_navigate;
		internal System.Windows.Forms.Panel pane5_area;
		internal System.Windows.Forms.Panel pane7_provider;
		internal System.Windows.Forms.Panel pane1_start;
		internal System.Windows.Forms.Panel pane2_transform;
		
		internal System.Windows.Forms.PictureBox menu6_normalize;
		private System.Windows.Forms.Label click6_normalize;
		private Testapplication.Testcenter4.Testcenter testcenter4_navigate;
		private Testapplication.Testcenter7.Testcenter testcenter7_provider;
		private Testapplication.Testcenter6.Testcenter testcenter6_normalize;
		private Testapplication.Testcenter2.Testcenter testcenter2_transform;
		private Testapplication.Testcenter5.Testcenter testcenter5_area;
		private System.Windows.Forms.Label btnHelp;
		private System.Windows.Forms.ToolTip tipApplication;
		private System.Windows.Forms.LinkLabel linkHomepage;
		private Testapplication.Testcenter3.Testcenter testcenter3_calculation;
		private System.Windows.Forms.Label btnMail;
		
		/// <summary>
		/// Disposes the container only on an explicit Dispose, not from a finalizer; the base call
		/// releases the child controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Applies positions, texts and images from the form's resources; each BeginInit and
		/// SuspendLayout is paired with an EndInit and ResumeLayout at the end.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainWindow));
			this.menu1_start = new System.Windows.Forms.PictureBox();
			this.menu2_transform = new System.Windows.Forms.PictureBox();
			this.status = new System.Windows.Forms.PictureBox();
			this.menu3_calculate = new System.Windows.Forms.PictureBox();
			this.menu4_navigate = new System.Windows.Forms.PictureBox();
			this.menu5_area = new System.Windows.Forms.PictureBox();
			this.menu7_provider = new System.Windows.Forms.PictureBox();
			this.btnAbout = new System.Windows.Forms.Label();
			this.click1_start = new System.Windows.Forms.Label();
			this.click2_transform = new System.Windows.Forms.Label();
			this.click3_calculate = new System.Windows.Forms.Label();
			this.click4_navigate = new System.Windows.Forms.Label();
			this.click5_area = new System.Windows.Forms.Label();
			this.click7_provider = new System.Windows.Forms.Label();
			this.click8_exit = new System.Windows.Forms.Label();
			this.pane3_calculate = new System.Windows.Forms.Panel();
			this.testcenter3_calculation = new Testapplication.Testcenter3.Testcenter();
			this.pane4_navigate = new System.Windows.Forms.Panel();
			this.testcenter4_navigate = new Testapplication.Testcenter4.Testcenter();
			this.pane5_area = new System.Windows.Forms.Panel();
			this.testcenter5_area = new Testapplication.Testcenter5.Testcenter();
			this.pane7_provider = new System.Windows.Forms.Panel();
			this.testcenter7_provider = new Testapplication.Testcenter7.Testcenter();
			this.pane1_start = new System.Windows.Forms.Panel();
			this.pane2_transform = new System.Windows.Forms.Panel();
			this.testcenter2_transform = new Testapplication.Testcenter2.Testcenter();
			this.menu6_normalize = new System.Windows.Forms.PictureBox();
			this.click6_normalize = new System.Windows.Forms.Label();
			this.pane6_normalize = new System.Windows.Forms.Panel();
			this.testcenter6_normalize = new Testapplication.Testcenter6.Testcenter();
			this.btnHelp = new System.Windows.Forms.Label();
			this.tipApplication = new System.Windows.Forms.ToolTip(this.components);
			this.btnMail = new System.Windows.Forms.Label();
			this.linkHomepage = new System.Windows.Forms.LinkLabel();
			((System.ComponentModel.ISupportInitialize)(this.menu1_start)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.menu2_transform)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.status)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.menu3_calculate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.menu4_navigate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.menu5_area)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.menu7_provider)).BeginInit();
			this.pane3_calculate.SuspendLayout();
			this.pane4_navigate.SuspendLayout();
			this.pane5_area.SuspendLayout();
			this.pane7_provider.SuspendLayout();
			this.pane2_transform.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.menu6_normalize)).BeginInit();
			this.pane6_normalize.SuspendLayout();
			this.SuspendLayout();
			// 
			// menu1_start
			// 
			this.menu1_start.BackColor = System.Drawing.Color.Transparent;
			this.menu1_start.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(this.menu1_start, "menu1_start");
			this.menu1_start.Name = "menu1_start";
			this.menu1_start.TabStop = false;
			this.menu1_start.Tag = "Start";
			// 
			// menu2_transform
			// 
			this.menu2_transform.BackColor = System.Drawing.Color.Transparent;
			this.menu2_transform.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(this.menu2_transform, "menu2_transform");
			this.menu2_transform.Name = "menu2_transform";
			this.menu2_transform.TabStop = false;
			this.menu2_transform.Tag = "Transform";
			// 
			// status
			// 
			this.status.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.status, "status");
			this.status.Name = "status";
			this.status.TabStop = false;
			// 
			// menu3_calculate
			// 
			this.menu3_calculate.BackColor = System.Drawing.Color.Transparent;
			this.menu3_calculate.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(this.menu3_calculate, "menu3_calculate");
			this.menu3_calculate.Name = "menu3_calculate";
			this.menu3_calculate.TabStop = false;
			this.menu3_calculate.Tag = "Calculate";
			// 
			// menu4_navigate
			// 
			this.menu4_navigate.BackColor = System.Drawing.Color.Transparent;
			this.menu4_navigate.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(this.menu4_navigate, "menu4_navigate");
			this.menu4_navigate.Name = "menu4_navigate";
			this.menu4_navigate.TabStop = false;
			this.menu4_navigate.Tag = "Navigate";
			// 
			// menu5_area
			// 
			this.menu5_area.BackColor = System.Drawing.Color.Transparent;
			this.menu5_area.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(this.menu5_area, "menu5_area");
			this.menu5_area.Name = "menu5_area";
			this.menu5_area.TabStop = false;
			this.menu5_area.Tag = "Area";
			// 
			// menu7_provider
			// 
			this.menu7_provider.BackColor = System.Drawing.Color.Transparent;
			this.menu7_provider.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(this.menu7_provider, "menu7_provider");
			this.menu7_provider.Name = "menu7_provider";
			this.menu7_provider.TabStop = false;
			this.menu7_provider.Tag = "Provider";
			// 
			// btnAbout
			// 
			this.btnAbout.BackColor = System.Drawing.Color.Transparent;
			this.btnAbout.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.btnAbout, "btnAbout");
			this.btnAbout.Name = "btnAbout";
			this.tipApplication.SetToolTip(this.btnAbout, resources.GetString("btnAbout.ToolTip"));
			this.btnAbout.Click += new System.EventHandler(this.btnAbout_Click);
			// 
			// click1_start
			// 
			this.click1_start.BackColor = System.Drawing.Color.Transparent;
			this.click1_start.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.click1_start, "click1_start");
			this.click1_start.Name = "click1_start";
			this.click1_start.Tag = "Start";
			this.click1_start.Click += new System.EventHandler(this.menu_Click);
			this.click1_start.MouseEnter += new System.EventHandler(this.menu_MouseEnter);
			this.click1_start.MouseLeave += new System.EventHandler(this.menu_MouseLeave);
			// 
			// click2_transform
			// 
			this.click2_transform.BackColor = System.Drawing.Color.Transparent;
			this.click2_transform.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.click2_transform, "click2_transform");
			this.click2_transform.Name = "click2_transform";
			this.click2_transform.Tag = "Transform";
			this.click2_transform.Click += new System.EventHandler(this.menu_Click);
			this.click2_transform.MouseEnter += new System.EventHandler(this.menu_MouseEnter);
			this.click2_transform.MouseLeave += new System.EventHandler(this.menu_MouseLeave);
			// 
			// click3_calculate
			// 
			this.click3_calculate.BackColor = System.Drawing.Color.Transparent;
			this.click3_calculate.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.click3_calculate, "click3_calculate");
			this.click3_calculate.Name = "click3_calculate";
			this.click3_calculate.Tag = "Calculate";
			this.click3_calculate.Click += new System.EventHandler(this.menu_Click);
			this.click3_calculate.MouseEnter += new System.EventHandler(this.menu_MouseEnter);
			this.click3_calculate.MouseLeave += new System.EventHandler(this.menu_MouseLeave);
			// 
			// click4_navigate
			// 
			this.click4_navigate.BackColor = System.Drawing.Color.Transparent;
			this.click4_navigate.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.click4_navigate, "click4_navigate");
			this.click4_navigate.Name = "click4_navigate";
			this.click4_navigate.Tag = "Navigate";
			this.click4_navigate.Click += new System.EventHandler(this.menu_Click);
			this.click4_navigate.MouseEnter += new System.EventHandler(this.menu_MouseEnter);
			this.click4_navigate.MouseLeave += new System.EventHandler(this.menu_MouseLeave);
			// 
			// click5_area
			// 
			this.click5_area.BackColor = System.Drawing.Color.Transparent;
			this.click5_area.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.click5_area, "click5_area");
			this.click5_area.Name = "click5_area";
			this.click5_area.Tag = "Area";
			this.click5_area.Click += new System.EventHandler(this.menu_Click);
			this.click5_area.MouseEnter += new System.EventHandler(this.menu_MouseEnter);
			this.click5_area.MouseLeave += new System.EventHandler(this.menu_MouseLeave);
			// 
			// click7_provider
			// 
			this.click7_provider.BackColor = System.Drawing.Color.Transparent;
			this.click7_provider.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.click7_provider, "click7_provider");
			this.click7_provider.Name = "click7_provider";
			this.click7_provider.Tag = "Provider";
			this.click7_provider.Click += new System.EventHandler(this.menu_Click);
			this.click7_provider.MouseEnter += new System.EventHandler(this.menu_MouseEnter);
			this.click7_provider.MouseLeave += new System.EventHandler(this.menu_MouseLeave);
			// 
			// click8_exit
			// 
			this.click8_exit.BackColor = System.Drawing.Color.Transparent;
			this.click8_exit.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.click8_exit, "click8_exit");
			this.click8_exit.Name = "click8_exit";
			this.click8_exit.Tag = "Exit";
			this.click8_exit.Click += new System.EventHandler(this.menu_Click);
			this.click8_exit.MouseEnter += new System.EventHandler(this.menu_MouseEnter);
			this.click8_exit.MouseLeave += new System.EventHandler(this.menu_MouseLeave);
			// 
			// pane3_calculate
			// 
			resources.ApplyResources(this.pane3_calculate, "pane3_calculate");
			this.pane3_calculate.BackColor = System.Drawing.Color.Transparent;
			this.pane3_calculate.Controls.Add(this.testcenter3_calculation);
			this.pane3_calculate.Name = "pane3_calculate";
			// 
			// testcenter3_calculation
			// 
			resources.ApplyResources(this.testcenter3_calculation, "testcenter3_calculation");
			this.testcenter3_calculation.BackColor = System.Drawing.Color.Transparent;
			this.testcenter3_calculation.Cursor = System.Windows.Forms.Cursors.Default;
			this.testcenter3_calculation.Name = "testcenter3_calculation";
			// 
			// pane4_navigate
			// 
			resources.ApplyResources(this.pane4_navigate, "pane4_navigate");
			this.pane4_navigate.BackColor = System.Drawing.Color.Transparent;
			this.pane4_navigate.Controls.Add(this.testcenter4_navigate);
			this.pane4_navigate.Name = "pane4_navigate";
			// 
			// testcenter4_navigate
			// 
			resources.ApplyResources(this.testcenter4_navigate, "testcenter4_navigate");
			this.testcenter4_navigate.BackColor = System.Drawing.Color.Transparent;
			this.testcenter4_navigate.Cursor = System.Windows.Forms.Cursors.Default;
			this.testcenter4_navigate.Name = "testcenter4_navigate";
			// 
			// pane5_area
			// 
			resources.ApplyResources(this.pane5_area, "pane5_area");
			this.pane5_area.BackColor = System.Drawing.Color.Transparent;
			this.pane5_area.Controls.Add(this.testcenter5_area);
			this.pane5_area.Name = "pane5_area";
			// 
			// testcenter5_area
			// 
			resources.ApplyResources(this.testcenter5_area, "testcenter5_area");
			this.testcenter5_area.BackColor = System.Drawing.Color.Transparent;
			this.testcenter5_area.Cursor = System.Windows.Forms.Cursors.Default;
			this.testcenter5_area.Name = "testcenter5_area";
			// 
			// pane7_provider
			// 
			resources.ApplyResources(this.pane7_provider, "pane7_provider");
			this.pane7_provider.BackColor = System.Drawing.Color.Transparent;
			this.pane7_provider.Controls.Add(this.testcenter7_provider);
			this.pane7_provider.Name = "pane7_provider";
			// 
			// testcenter7_provider
			// 
			resources.ApplyResources(this.testcenter7_provider, "testcenter7_provider");
			this.testcenter7_provider.BackColor = System.Drawing.Color.Transparent;
			this.testcenter7_provider.Cursor = System.Windows.Forms.Cursors.Default;
			this.testcenter7_provider.Name = "testcenter7_provider";
			// 
			// pane1_start
			// 
			resources.ApplyResources(this.pane1_start, "pane1_start");
			this.pane1_start.BackColor = System.Drawing.Color.Transparent;
			this.pane1_start.Name = "pane1_start";
			// 
			// pane2_transform
			// 
			resources.ApplyResources(this.pane2_transform, "pane2_transform");
			this.pane2_transform.BackColor = System.Drawing.Color.Transparent;
			this.pane2_transform.Controls.Add(this.testcenter2_transform);
			this.pane2_transform.Name = "pane2_transform";
			// 
			// testcenter2_transform
			// 
			resources.ApplyResources(this.testcenter2_transform, "testcenter2_transform");
			this.testcenter2_transform.BackColor = System.Drawing.Color.Transparent;
			this.testcenter2_transform.Cursor = System.Windows.Forms.Cursors.Default;
			this.testcenter2_transform.Name = "testcenter2_transform";
			// 
			// menu6_normalize
			// 
			this.menu6_normalize.BackColor = System.Drawing.Color.Transparent;
			this.menu6_normalize.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(this.menu6_normalize, "menu6_normalize");
			this.menu6_normalize.Name = "menu6_normalize";
			this.menu6_normalize.TabStop = false;
			this.menu6_normalize.Tag = "Normalize";
			// 
			// click6_normalize
			// 
			this.click6_normalize.BackColor = System.Drawing.Color.Transparent;
			this.click6_normalize.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.click6_normalize, "click6_normalize");
			this.click6_normalize.Name = "click6_normalize";
			this.click6_normalize.Tag = "Normalize";
			this.click6_normalize.Click += new System.EventHandler(this.menu_Click);
			this.click6_normalize.MouseEnter += new System.EventHandler(this.menu_MouseEnter);
			this.click6_normalize.MouseLeave += new System.EventHandler(this.menu_MouseLeave);
			// 
			// pane6_normalize
			// 
			resources.ApplyResources(this.pane6_normalize, "pane6_normalize");
			this.pane6_normalize.BackColor = System.Drawing.Color.Transparent;
			this.pane6_normalize.Controls.Add(this.testcenter6_normalize);
			this.pane6_normalize.Name = "pane6_normalize";
			// 
			// testcenter6_normalize
			// 
			resources.ApplyResources(this.testcenter6_normalize, "testcenter6_normalize");
			this.testcenter6_normalize.BackColor = System.Drawing.Color.Transparent;
			this.testcenter6_normalize.Cursor = System.Windows.Forms.Cursors.Default;
			this.testcenter6_normalize.Name = "testcenter6_normalize";
			// 
			// btnHelp
			// 
			this.btnHelp.BackColor = System.Drawing.Color.Transparent;
			this.btnHelp.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.btnHelp, "btnHelp");
			this.btnHelp.Name = "btnHelp";
			this.tipApplication.SetToolTip(this.btnHelp, resources.GetString("btnHelp.ToolTip"));
			this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
			// 
			// btnMail
			// 
			this.btnMail.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnMail.Image = global::Testapplication.Properties.Resources.mail;
			resources.ApplyResources(this.btnMail, "btnMail");
			this.btnMail.Name = "btnMail";
			this.tipApplication.SetToolTip(this.btnMail, resources.GetString("btnMail.ToolTip"));
			this.btnMail.Click += new System.EventHandler(this.btnMail_Click);
			// 
			// linkHomepage
			// 
			this.linkHomepage.BackColor = System.Drawing.Color.Transparent;
			this.linkHomepage.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.linkHomepage, "linkHomepage");
			this.linkHomepage.Name = "linkHomepage";
			this.linkHomepage.Click += new System.EventHandler(this.linkHomepage_Click);
			// 
			// $this
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.btnMail);
			this.Controls.Add(this.linkHomepage);
			this.Controls.Add(this.btnHelp);
			this.Controls.Add(this.btnAbout);
			this.Controls.Add(this.status);
			this.Controls.Add(this.pane1_start);
			this.Controls.Add(this.pane2_transform);
			this.Controls.Add(this.pane3_calculate);
			this.Controls.Add(this.pane4_navigate);
			this.Controls.Add(this.pane5_area);
			this.Controls.Add(this.pane6_normalize);
			this.Controls.Add(this.pane7_provider);
			this.Controls.Add(this.menu1_start);
			this.Controls.Add(this.menu2_transform);
			this.Controls.Add(this.menu3_calculate);
			this.Controls.Add(this.menu4_navigate);
			this.Controls.Add(this.menu5_area);
			this.Controls.Add(this.menu6_normalize);
			this.Controls.Add(this.menu7_provider);
			this.Controls.Add(this.click1_start);
			this.Controls.Add(this.click2_transform);
			this.Controls.Add(this.click3_calculate);
			this.Controls.Add(this.click4_navigate);
			this.Controls.Add(this.click5_area);
			this.Controls.Add(this.click6_normalize);
			this.Controls.Add(this.click7_provider);
			this.Controls.Add(this.click8_exit);
			this.DoubleBuffered = true;
			this.MaximizeBox = false;
			this.Name = "MainWindow";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.MainWindow_HelpRequested);
			((System.ComponentModel.ISupportInitialize)(this.menu1_start)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.menu2_transform)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.status)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.menu3_calculate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.menu4_navigate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.menu5_area)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.menu7_provider)).EndInit();
			this.pane3_calculate.ResumeLayout(false);
			this.pane4_navigate.ResumeLayout(false);
			this.pane5_area.ResumeLayout(false);
			this.pane7_provider.ResumeLayout(false);
			this.pane2_transform.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.menu6_normalize)).EndInit();
			this.pane6_normalize.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		
		/// <summary>
		/// Returns the same object as _panes, so code reading either one sees the same active pane.
		/// </summary>
		internal Panes Pane { get { return _panes; } }
		
		internal Panes _panes = new Panes();
		internal bool _windows = true;
		
		public MainWindow()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			
			
			// Locks the size only when height exceeds 600 and width exceeds 1000; for example,
			// 1024x768 sets minimum and maximum to 1024x768, while 800x600 stays resizable.
			Size size = this.Size; if ( size.Height > 600 ) { if ( this.Size.Width > 1000 ) { this.MinimumSize = this.Size; this.MaximumSize = this.Size; } }
			
			// The help button is visible only under a German UI culture, but F1 still reaches
			// MainWindow_HelpRequested in any culture.
			this.btnHelp.Visible = System.Threading.Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName == "de";
			
			Pane.Pane1_Start     = new Panes.PaneItem( this.menu1_start,     this.pane1_start );
			Pane.Pane2_Transform = new Panes.PaneItem( this.menu2_transform, this.pane2_transform );
			Pane.Pane3_Calculate = new Panes.PaneItem( this.menu3_calculate, this.pane3_calculate );
			Pane.Pane4_Navigate  = new Panes.PaneItem( this.menu4_navigate,  this.pane4_navigate );
			Pane.Pane5_Area      = new Panes.PaneItem( this.menu5_area,      this.pane5_area );
			Pane.Pane6_Normalize = new Panes.PaneItem( this.menu6_normalize, this.pane6_normalize );
			Pane.Pane7_Provider  = new Panes.PaneItem( this.menu7_provider,  this.pane7_provider );
			// Must be set here, since SwitchPane calls Hide on the old pane without a null check.
			Pane.ActivePane      = Pane.Pane1_Start;
		}


#region Menubar
		void menu_MouseEnter( object sender, System.EventArgs e )
		{
			// The cast assumes every handler sender is a Label, and a null Tag would throw here.
			string tag = ((Label) sender).Tag.ToString();
			
			// An unmatched tag leaves the current status image in place.
			if ( tag == "Start" ) {
				status.Image = AppResources.status1_start;
			} else if ( tag == "Transform" ) {
				status.Image = AppResources.status2_transform;
			} else if ( tag == "Calculate" ) {
				status.Image = AppResources.status3_calculate;
			} else if ( tag == "Navigate" ) {
				status.Image = AppResources.status4_navigate;
			} else if ( tag == "Area" ) {
				status.Image = AppResources.status5_area;
			} else if ( tag == "Normalize" ) {
				status.Image = AppResources.status6_normalize;
			} else if ( tag == "Provider" ) {
				status.Image = AppResources.status7_provider;
			} else if ( tag == "Exit" ) {
				status.Image = AppResources.status8_exit;
			}
			
		}
		
		
		/// <summary>
		/// Clears the status image, so it only shows while the pointer is over a menu label.
		/// </summary>
		void menu_MouseLeave( object sender, System.EventArgs e )
		{
			status.Image = null;
		}
		
		
		void menu_Click( object sender, System.EventArgs e )
		{
			string tag = ((Label) sender).Tag.ToString();
			
			// "Exit" is tested separately below, so an exit click never switches panes.
			if ( tag == "Start" ) {
				
				SwitchPane( this.Pane.Pane1_Start );
				
			} else if ( tag == "Transform" ) {
				
				SwitchPane( this.Pane.Pane2_Transform );
				
			} else if ( tag == "Calculate" ) {
				
				SwitchPane( this.Pane.Pane3_Calculate );
				
			} else if ( tag == "Navigate" ) {
				
				SwitchPane( this.Pane.Pane4_Navigate );
				
			} else if ( tag == "Area" ) {
				
				SwitchPane( this.Pane.Pane5_Area );
				
			} else if ( tag == "Normalize" ) {
				
				SwitchPane( this.Pane.Pane6_Normalize );
			
			} else if ( tag == "Provider" ) {
				
				SwitchPane( this.Pane.Pane7_Provider );
				
			}
			
			if ( tag == "Exit" ) {
				// The status image is cleared whether the user picks OK or Cancel.
				DialogResult result = MessageBox.Show( AppResources.AppExitQuest, AppResources.AppExitTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Question );
				if ( result == DialogResult.OK ) {
					this.Close();
				}
				
				status.Image = null;
			}
		}
		
		
		void btnAbout_Click( object sender, System.EventArgs e )
		{
			// Shown modally and disposed afterwards, because a form shown with ShowDialog is not
			// disposed on close.
			AboutWindow dlg = new AboutWindow();
			dlg.ShowDialog();
			dlg.Dispose();
		}


		/// <summary>
		/// The F1 path, which opens the same context page as the help button.
		/// </summary>
		void MainWindow_HelpRequested( object sender, HelpEventArgs e )
		{
			this.ShowHelp();
		}
		
		
		void btnHelp_Click( object sender, EventArgs e )
		{
			this.ShowHelp();
		}
		
		
		void btnMail_Click( object sender, EventArgs e )
		{
			try {
				// The mailto: prefix makes the shell open the default mail handler; any exception
				// is turned into an information box instead.
				System.Diagnostics.Process.Start( "mailto:" + AppResources.GeoUtilityEmail );
			} catch {
				MessageBox.Show( AppResources.BrowserErrorText, AppResources.BrowserErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Information );
				return;
			}
		}
		
		void linkHomepage_Click( object sender, EventArgs e )
		{
			try {
				// Passes the homepage string to the shell, which opens it with the associated
				// program.
				System.Diagnostics.Process.Start( AppResources.GeoUtilityHome );
			} catch {
				MessageBox.Show( AppResources.BrowserErrorText, AppResources.BrowserErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Information );
				return;
			}
		}
			
#endregion

#region MainControls

		/// <summary>
		/// Compares by reference, so reselecting the active pane does nothing. For example, with
		/// Start active, a click on Calculate hides menu1_start and pane1_start, shows
		/// menu3_calculate and pane3_calculate, then records Pane3_Calculate as active.
		/// </summary>
		private void SwitchPane( Panes.PaneItem new_pane )
		{
			Panes.PaneItem old_pane = this.Pane.ActivePane;
			if ( new_pane == old_pane ) return;

			old_pane.Hide();
			new_pane.Show();

			this.Pane.ActivePane = new_pane;
		}
	
#endregion

#region Help

		private void ShowHelp()
		{
			// The fallback page, used for the Start pane and any panel not matched below.
			string filename = "./Help/index.html";
			
			// Matches on the Panel reference of each PaneItem rather than on the item itself.
			if      ( this._panes.ActivePane.Pane == this.Pane.Pane2_Transform.Pane ) { filename = "./Help/testcenter2.html"; }
			else if ( this._panes.ActivePane.Pane == this.Pane.Pane3_Calculate.Pane ) { filename = "./Help/testcenter3.html"; }
			else if ( this._panes.ActivePane.Pane == this.Pane.Pane4_Navigate.Pane )  { filename = "./Help/testcenter4.html"; }
			else if ( this._panes.ActivePane.Pane == this.Pane.Pane5_Area.Pane )      { filename = "./Help/testcenter5.html"; }
			else if ( this._panes.ActivePane.Pane == this.Pane.Pane6_Normalize.Pane ) { filename = "./Help/testcenter6.html"; }
			else if ( this._panes.ActivePane.Pane == this.Pane.Pane7_Provider.Pane )  { filename = "./Help/testcenter7.html"; }

			
			Help.ShowHelp( this, filename );
		}

#endregion
		
#region Panes

		/// <summary>
		/// Holds plain references with no validation; any setter accepts null.
		/// </summary>
		internal class Panes
		{
			private PaneItem _activepane = null;
			private PaneItem _pane1_start = null;
			private PaneItem _pane2_transform = null;
			private PaneItem _pane3_calculate = null;
			private PaneItem _pane4_navigate = null;
			private PaneItem _pane5_area = null;
			private PaneItem _pane6_normalize = null;
			private PaneItem _pane7_provider = null;
			
			internal Panes() { }
			
			public PaneItem ActivePane { get { return this._activepane; } set { this._activepane = value; } }
			public PaneItem Pane1_Start { get { return this._pane1_start; } set { this._pane1_start = value; } }
			public PaneItem Pane2_Transform { get { return this._pane2_transform; } set { this._pane2_transform = value; } }
			public PaneItem Pane3_Calculate { get { return this._pane3_calculate; } set { this._pane3_calculate = value; } }
			public PaneItem Pane4_Navigate { get { return this._pane4_navigate; } set { this._pane4_navigate = value; } }
			public PaneItem Pane5_Area { get { return this._pane5_area; } set { this._pane5_area = value; } }
			public PaneItem Pane6_Normalize { get { return this._pane6_normalize; } set { this._pane6_normalize = value; } }
			public PaneItem Pane7_Provider { get { return this._pane7_provider; } set { this._pane7_provider = value; } }
			
			/// <summary>
			/// Couples a menu picture with its content panel so the two are always toggled
			/// together.
			/// </summary>
			internal class PaneItem
			{
				private PictureBox _menu = null;
				private Panel _pane = null;
				
				/// <summary>
				/// This constructor leaves both fields null, so Show or Hide would throw until Menu
				/// and Pane are assigned.
				/// </summary>
				internal PaneItem() {}
				internal PaneItem( PictureBox menu, Panel pane ) {
					this._menu = menu;
					this._pane = pane;
				}
				
				internal PictureBox Menu { get { return this._menu; } set { this._menu = value; } }
				internal Panel Pane { get { return this._pane; } set { this._pane = value; } }
				
				internal void Show() {
					this._menu.Visible = true;
					this._pane.Visible = true;
					// Repaints the menu picture at once; Hide does no refresh.
					this._menu.Refresh();
				}
				
				internal void Hide() {
					this._pane.Visible = false;
					this._menu.Visible = false;
				}
				
			}
		}
		
#endregion
	}
}
