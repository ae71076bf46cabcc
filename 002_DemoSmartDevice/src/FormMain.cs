/*
 * Hosts one LatLonControl that fills the main panel and sends each menu choice to its PerformTask,
 * so both menu commands act on the same coordinates the user typed.
 */
using System;
using System.Windows.Forms;

namespace DemoSmartDevice
{
    public partial class FormMain : Form
    {
        private LatLonControl _child = new LatLonControl();

        public FormMain()
        {
            InitializeComponent();
        }

        private void FormMain_Load(object sender, EventArgs e)
        {
            _child.Dock = DockStyle.Fill;
            panelMain.Controls.Add(_child);
        }

        private void menuTransform_Click(object sender, EventArgs e)
        {
            _child.PerformTask(Task.Transform);
        }
        private void menuSatelliteImage_Click(object sender, EventArgs e)
        {
            _child.PerformTask(Task.SatelliteImage);
        }
    }
}
