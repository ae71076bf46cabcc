/*
 * Designer part of the apply button: it sets up a 98×24, DPI-scaled, double-buffered control that
 * shows the off image, and connects four mouse events to the handlers in the other part of the
 * class.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Testapplication.Portability
{
   public partial class BtnApply
   {
       private IContainer components = null;

       /// <summary> 
       /// Clean up any resources being used.
       /// </summary>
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
           this.SuspendLayout();
           // 
           // BtnApply
           // 
           this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
           this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
           this.BackgroundImage = PortabilityResources.btn_apply_off;
           this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
           this.Cursor = System.Windows.Forms.Cursors.Default;
           this.DoubleBuffered = true;
           this.Name = "BtnApply";
           this.Size = new System.Drawing.Size(98, 24);
           this.MouseLeave += new System.EventHandler(this.Anwenden_MouseLeave);
           this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Anwenden_MouseDown);
           this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Anwenden_MouseUp);
           this.MouseEnter += new System.EventHandler(this.Anwenden_MouseEnter);
           this.ResumeLayout(false);

       }

       #endregion
   }
}
