/*
 * Draws a 75×24 button entirely from background images, switching between the off, on and click
 * images as the mouse enters, leaves, presses and releases. Releasing the mouse is what counts as
 * a click: it raises ButtonAnwendenClicked and passes on the MouseEventArgs of that release.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Testapplication.Portability.Properties;

namespace Testapplication.Portability
{
    public class BtnAppy2 : UserControl
    {
        private IContainer components;

        internal String _local = "";
        public BtnAppy2()
        {
            InitializeComponent();
            BackgroundImage = PortabilityResources.btn_apply2_off;
        }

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
            this.SuspendLayout();
            //
            // BtnAppy2
            //
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackgroundImage = PortabilityResources.btn_apply2_off;
            this.BackgroundImageLayout = ImageLayout.None;
            this.Cursor = Cursors.Default;
            this.DoubleBuffered = true;
            this.Name = "BtnAppy2";
            this.Size = new Size(75, 24);
            this.MouseLeave += new EventHandler(this.Anwenden_MouseLeave);
            this.MouseDown += new MouseEventHandler(this.Anwenden_MouseDown);
            this.MouseUp += new MouseEventHandler(this.Anwenden_MouseUp);
            this.MouseEnter += new EventHandler(this.Anwenden_MouseEnter);
            this.ResumeLayout(false);
        }

        // Events
        public event ButtonAnwendenClickedEventHandler ButtonAnwendenClicked;
        public delegate void ButtonAnwendenClickedEventHandler(object sender, MouseEventArgs e);

        private void Anwenden_MouseEnter(object sender, EventArgs e)
        {
            BackgroundImage = PortabilityResources.btn_apply2_on;
        }
        private void Anwenden_MouseLeave(object sender, EventArgs e)
        {
            BackgroundImage = PortabilityResources.btn_apply2_off;
        }
        private void Anwenden_MouseDown(object sender, MouseEventArgs e)
        {
            BackgroundImage = PortabilityResources.btn_apply2_click;
        }
        /// <summary>
        /// Resets to the off image even if the pointer is still over the control. It then raises
        /// the event without checking the button or where the pointer was released.
        /// </summary>
        private void Anwenden_MouseUp(object sender, MouseEventArgs e)
        {
            BackgroundImage = PortabilityResources.btn_apply2_off;
            // With no subscribers the event field is null, so this check keeps the release from
            // throwing.
            if (ButtonAnwendenClicked != null)
            {
                ButtonAnwendenClicked(this, e);
            }
        }
    }
}
