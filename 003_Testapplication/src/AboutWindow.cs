/*
 * Shows the product name and version in a fixed dialog centred on its parent; OK or Enter closes
 * it with DialogResult.OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Testapplication
{
	/// <summary>
	/// The About dialog: the program's name and version and an OK button.
	/// </summary>
	public class AboutWindow : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblProduct;
		private System.Windows.Forms.Button btnOk;

		public AboutWindow()
		{
			InitializeComponent();
			// Runs after InitializeComponent, which creates the label.
			this.lblProduct.Text = Application.ProductName + "\r\nVersion " + Application.ProductVersion;
		}

		private void InitializeComponent()
		{
			this.lblProduct = new System.Windows.Forms.Label();
			this.btnOk = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblProduct
			// 
			this.lblProduct.Location = new System.Drawing.Point(12, 12);
			this.lblProduct.Name = "lblProduct";
			this.lblProduct.Size = new System.Drawing.Size(256, 40);
			// 
			// btnOk
			// 
			this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOk.Location = new System.Drawing.Point(193, 60);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(75, 23);
			this.btnOk.Text = "OK";
			// 
			// AboutWindow
			// 
			this.AcceptButton = this.btnOk;
			this.ClientSize = new System.Drawing.Size(280, 95);
			this.Controls.Add(this.lblProduct);
			this.Controls.Add(this.btnOk);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AboutWindow";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "About";
			this.ResumeLayout(false);
		}
	}
}
