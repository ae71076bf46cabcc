/*
 * Image-swapping button. Mouse enter shows the on image and a press shows the click image. Leaving
 * or releasing returns to the off image, and a release also raises ButtonAnwendenClicked.
 */
using System;
using System.Windows.Forms;

namespace Testapplication.Portability
{
    public partial class BtnApply : UserControl
    {

        public BtnApply()
        {
            this.InitializeComponent();
            BackgroundImage = PortabilityResources.btn_apply_off;
        }


        #region local Variable

        internal string _local = "";


        #endregion

        #region Events Hanlding

        public event ButtonAnwendenClickedEventHandler ButtonAnwendenClicked;


        public delegate void ButtonAnwendenClickedEventHandler(object sender, MouseEventArgs e);



        private void Anwenden_MouseEnter(object sender, System.EventArgs e)
        {
            BackgroundImage = PortabilityResources.btn_apply_on;
        }

        private void Anwenden_MouseLeave(object sender, System.EventArgs e)
        {
            BackgroundImage = PortabilityResources.btn_apply_off;
        }

        private void Anwenden_MouseDown(object sender, MouseEventArgs e)
        {
            BackgroundImage = PortabilityResources.btn_apply_click;
        }

        /// <summary>
        /// Every MouseUp resets the image and raises the event with the original MouseEventArgs,
        /// whatever the button, so subscribers can read e.Button to tell clicks apart.
        /// </summary>
        private void Anwenden_MouseUp(object sender, MouseEventArgs e)
        {
            BackgroundImage = PortabilityResources.btn_apply_off;
            
            // With no subscribers the event field is null and nothing is raised.
            if (ButtonAnwendenClicked != null)
            {
                ButtonAnwendenClicked(this, e);
            }
        }




        #endregion

    }
}
