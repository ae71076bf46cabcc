/*
 * A drop-down selector made of a header label and numbered item labels inside a panel. It opens by
 * growing the control's height from 33 to 155 and closes by shrinking it back to 33. The header
 * label holds the current selection's text and tag. Items are looked up by the control name
 * "listitem" plus a 1-based index, and an item is disabled by prefixing its tag with '!'. Clicking
 * an enabled item whose tag differs from the header's copies it into the header and raises
 * ListItemClicked.
 */
using System;
using System.Windows;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace Testapplication.Portability
{
    public partial class DropSystem : System.Windows.Forms.UserControl
    {
        public DropSystem()
        {
            this.InitializeComponent();
        }

        public delegate void ListItemClickedEventHandler(object sender,DropSystemEventArgs e);
        public event ListItemClickedEventHandler ListItemClicked;

        /// <summary>
        /// Text and Tag shadow the inherited members and read or write the header label, so code
        /// holding a base-class reference gets the control's own values instead.
        /// </summary>
        public string Text
        {
            get { return this.listtext.Text; }
            set { this.listtext.Text = value; }
        }

        public object Tag
        {
            get { return this.listtext.Tag; }
            set { this.listtext.Tag = value; }
        }

        /// <summary>
        /// Probes listitem1, listitem2, … and stops at the first missing index. The tag comparison
        /// is exact, so a disabled item ("!UTM") never matches "UTM". No match leaves everything
        /// unchanged, and ListItemClicked is not raised.
        /// </summary>
        public void SetValue(string value)
        {
            int I = 1;
            ControlCollection _Controls = this.pnlDropSystem.Controls;
            Label tt = (Label)_Controls["listitem" + I.ToString()];

            while (tt != null)
            {
                if ((string)tt.Tag==value)
                {
                    this.Text = tt.Text;
                    this.Tag = tt.Tag;
                    this.Close();
                    return;
                }
                I++;
                tt = (Label)_Controls["listitem" + I.ToString()];
            }
        }

        /// <summary>
        /// An unknown index is ignored. With selected set, the header is updated without raising
        /// ListItemClicked.
        /// </summary>
        public void ChangeItemText(int item, string text, string tag, bool selected)
        {
            ControlCollection _Controls = this.pnlDropSystem.Controls;
            Label tt = (Label)_Controls["listitem" + item.ToString()];
            if (tt != null)
            {
                tt.Text = text;
                tt.Tag = tag;
                if (selected)
                {
                    this.Text = text;
                    this.Tag = tag;
                }
             }
        }

        public void ChangeItemState(int item, bool enabled)
        {
            ControlCollection _Controls = this.pnlDropSystem.Controls;
            Label tt = (Label)_Controls["listitem" + item.ToString()];
            if (tt != null)
            {
                string Tag = (string)tt.Tag;
                // The item's tag must be a non-empty string. A leading '!' marks the item as
                // disabled.
                bool actState = Tag[0] != '!';

                // Acting only on a real change keeps repeated disables from stacking prefixes such
                // as "!!MGRS".
                if (enabled != actState)
                {
                    if (!enabled)
                    {
                        tt.Tag = "!" + Tag;
                        tt.ForeColor = Color.FromArgb(64, 64, 64);
                    }
                    else
                    {
                        tt.Tag = Tag.Substring(1);
                       
                        tt.ForeColor = Color.Silver;
                    }
                }
            }
        }

        public void Close()
        {
            // 33 is the closed height that pnlDrop_Click tests against.
            this.Height = 33;
        }

        private void DropSystem_MouseLeave(object sender, EventArgs e)
        {
            this.Height = 33;
        }

        private void pnlDrop_Click(object sender, EventArgs e)
        {
            this.Focus();
            // Any height other than exactly 33 counts as open, so the next click closes the list.
            if (this.Height == 33)
            {
                this.Height = 155;
            }
            else
            {
                this.Height = 33;
            }
        }

        private void pnlDrop_MouseEnter(object sender, EventArgs e)
        {
            this.pnlDrop.BackgroundImage = global::Testapplication.Portability.Properties.Resources.dropaktiv;
        }

        private void pnlDrop_MouseLeave(object sender, EventArgs e)
        {
            this.pnlDrop.BackgroundImage = global::Testapplication.Portability.Properties.Resources.dropinaktiv; 
        }

        private void listitem_MouseEnter(object sender, EventArgs e)
        {
            Label tt = (Label)sender;
            tt.BackColor = Color.FromArgb(100, 100, 100);
        }

        private void listitem_MouseLeave(object sender, EventArgs e)
        {
            Label tt = (Label)sender;
            tt.BackColor = Color.Transparent;
        }

        private void listitem_Click(object sender, EventArgs e)
        {
            // The list closes even when the clicked item is disabled or already selected.
            this.Focus();
            this.Height =  33;
            Label tt = (Label)sender;

            string oldTag = (string)this.listtext.Tag;
            string newTag = (string)tt.Tag;

            bool actState = newTag[0] != '!';

            // For example, with header tag "Geographic", clicking listitem3 (tag "UTM") raises the
            // event with old "Geographic" and new "UTM". Re-clicking "UTM" raises nothing.
            if (oldTag!=newTag)
            {
                if (actState)
                {
                    this.listtext.Text = tt.Text;
                    this.listtext.Tag = newTag;
                    DropSystemEventArgs _DropSystemEvent = new DropSystemEventArgs(oldTag,newTag,tt.Text);

                    if (ListItemClicked != null)
                    {
                        ListItemClicked.Invoke(this, _DropSystemEvent);
                    }
                }
            }
        }

    }
}
