/*
 * Holds the combos and the picture box that LatLonControl reads and fills; it starts hidden, and
 * the close handler hides it again.
 */
using System;
using System.Windows.Forms;

namespace DemoSmartDevice
{
    public partial class SatelliteImageControl : UserControl
    {
        public SatelliteImageControl()
        {
            InitializeComponent();
            this.Visible = false;
        }

        private void linkClose_Click(object sender, EventArgs e)
        {
            this.Visible = false;
        }
    }
}
