/*
 * Seven-entry drop-down list. Clicking the arrow panel or the shown text toggles the control
 * between 23 and 190 pixels tall. Choosing an enabled item other than the current one copies its
 * text and tag to the shown label and raises ListItemClicked. Items are addressed by the names
 * listitem1 to listitem7, and a leading '!' in a tag marks an item disabled.
 */
namespace Testapplication.Portability
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Testapplication.Portability.Properties;

    public class DropList7 : UserControl
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel pnlDropList;
        private System.Windows.Forms.Panel pnlDrop;
        private System.Windows.Forms.Label listtext;
        private System.Windows.Forms.Label listitem1;
        private System.Windows.Forms.Label listitem7;
        private System.Windows.Forms.Label listitem3;
        private System.Windows.Forms.Label listitem2;
        private System.Windows.Forms.Label listitem6;
        private System.Windows.Forms.Label listitem5;
        private System.Windows.Forms.Label listitem4;

        public DropList7()
        {
            this.InitializeComponent();
        }

        public event ListItemClickedEventHandler ListItemClicked;

        /// <summary>
        /// Numbers outside 1 to 7 match no label and do nothing. With selected set, the shown text
        /// and tag are also updated, without raising the event.
        /// </summary>
        public void ChangeItemText(int item, string text, string tag, bool selected)
        {
            Control.ControlCollection controls = this.pnlDropList.Controls;
            Label label = controls["listitem" + item.ToString()] as Label;
            if (label != null)
            {
                label.Text = text;
                label.Tag = tag;
                if (selected)
                {
                    this.Text = text;
                    this.Tag = tag;
                }
            }
        }

        /// <summary>
        /// For example, "Paris" becomes "!Paris" in dark grey and then "Paris" in silver again. A
        /// repeated call in the same state changes nothing. Tags must be non-empty.
        /// </summary>
        public void ChangeItemState(int item, bool enabled)
        {
            Control.ControlCollection controls = this.pnlDropList.Controls;
            Label label = controls["listitem" + item.ToString()] as Label;
            if (label != null)
            {
                string str = (string)label.Tag;
                bool flag = str[0] != '!';
                if (enabled != flag)
                {
                    if (!enabled)
                    {
                        label.Tag = "!" + str;
                        label.ForeColor = Color.FromArgb(0x40, 0x40, 0x40);
                    }
                    else
                    {
                        label.Tag = str.Substring(1);
                        label.ForeColor = Color.Silver;
                    }
                }
            }
        }

        public void Close()
        {
            // 0x17 is 23, the collapsed height also used by DropList_MouseLeave, listitem_Click
            // and the test in pnlDrop_Click.
            base.Height = 0x17;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(DropList7));
            this.pnlDropList = new Panel();
            this.pnlDrop = new Panel();
            this.listtext = new Label();
            this.listitem1 = new Label();
            this.listitem2 = new Label();
            this.listitem3 = new Label();
            this.listitem4 = new Label();
            this.listitem5 = new Label();
            this.listitem6 = new Label();
            this.listitem7 = new Label();
            this.pnlDropList.SuspendLayout();
            this.SuspendLayout();
            manager.ApplyResources(this.pnlDropList, "pnlDropList");
            this.pnlDropList.BackColor = Color.Transparent;
            this.pnlDropList.BackgroundImage = Resources.droplist7;
            this.pnlDropList.Controls.Add(this.pnlDrop);
            this.pnlDropList.Controls.Add(this.listtext);
            this.pnlDropList.Controls.Add(this.listitem1);
            this.pnlDropList.Controls.Add(this.listitem2);
            this.pnlDropList.Controls.Add(this.listitem3);
            this.pnlDropList.Controls.Add(this.listitem4);
            this.pnlDropList.Controls.Add(this.listitem5);
            this.pnlDropList.Controls.Add(this.listitem6);
            this.pnlDropList.Controls.Add(this.listitem7);
            this.pnlDropList.Name = "pnlDropList";
            manager.ApplyResources(this.pnlDrop, "pnlDrop");
            this.pnlDrop.Cursor = Cursors.Hand;
            this.pnlDrop.Name = "pnlDrop";
            this.pnlDrop.Tag = "inaktiv";
            this.pnlDrop.Click += new EventHandler(this.pnlDrop_Click);
            this.pnlDrop.MouseEnter += new EventHandler(this.pnlDrop_MouseEnter);
            this.pnlDrop.MouseLeave += new EventHandler(this.pnlDrop_MouseLeave);
            manager.ApplyResources(this.listtext, "listtext");
            this.listtext.ForeColor = Color.Silver;
            this.listtext.Name = "listtext";
            this.listtext.Tag = "Abbottabad";
            this.listtext.Click += new EventHandler(this.pnlDrop_Click);
            manager.ApplyResources(this.listitem1, "listitem1");
            this.listitem1.Cursor = Cursors.Default;
            this.listitem1.ForeColor = Color.Silver;
            this.listitem1.Name = "listitem1";
            this.listitem1.Tag = "Abbottabad";
            this.listitem1.Click += new EventHandler(this.listitem_Click);
            this.listitem1.MouseEnter += new EventHandler(this.listitem_MouseEnter);
            this.listitem1.MouseLeave += new EventHandler(this.listitem_MouseLeave);
            manager.ApplyResources(this.listitem2, "listitem2");
            this.listitem2.Cursor = Cursors.Default;
            this.listitem2.ForeColor = Color.Silver;
            this.listitem2.Name = "listitem2";
            this.listitem2.Tag = "Berlin";
            this.listitem2.Click += new EventHandler(this.listitem_Click);
            this.listitem2.MouseEnter += new EventHandler(this.listitem_MouseEnter);
            this.listitem2.MouseLeave += new EventHandler(this.listitem_MouseLeave);
            manager.ApplyResources(this.listitem3, "listitem3");
            this.listitem3.Cursor = Cursors.Default;
            this.listitem3.ForeColor = Color.Silver;
            this.listitem3.Name = "listitem3";
            this.listitem3.Tag = "Paris";
            this.listitem3.Click += new EventHandler(this.listitem_Click);
            this.listitem3.MouseEnter += new EventHandler(this.listitem_MouseEnter);
            this.listitem3.MouseLeave += new EventHandler(this.listitem_MouseLeave);
            manager.ApplyResources(this.listitem4, "listitem4");
            this.listitem4.Cursor = Cursors.Default;
            this.listitem4.ForeColor = Color.Silver;
            this.listitem4.Name = "listitem4";
            this.listitem4.Tag = "Niagara";
            this.listitem4.Click += new EventHandler(this.listitem_Click);
            this.listitem4.MouseEnter += new EventHandler(this.listitem_MouseEnter);
            this.listitem4.MouseLeave += new EventHandler(this.listitem_MouseLeave);
            manager.ApplyResources(this.listitem5, "listitem5");
            this.listitem5.Cursor = Cursors.Default;
            this.listitem5.ForeColor = Color.Silver;
            this.listitem5.Name = "listitem5";
            this.listitem5.Tag = "NewYork";
            this.listitem5.Click += new EventHandler(this.listitem_Click);
            this.listitem5.MouseEnter += new EventHandler(this.listitem_MouseEnter);
            this.listitem5.MouseLeave += new EventHandler(this.listitem_MouseLeave);
            manager.ApplyResources(this.listitem6, "listitem6");
            this.listitem6.Cursor = Cursors.Default;
            this.listitem6.ForeColor = Color.Silver;
            this.listitem6.Name = "listitem6";
            this.listitem6.Tag = "Washington";
            this.listitem6.Click += new EventHandler(this.listitem_Click);
            this.listitem6.MouseEnter += new EventHandler(this.listitem_MouseEnter);
            this.listitem6.MouseLeave += new EventHandler(this.listitem_MouseLeave);
            manager.ApplyResources(this.listitem7, "listitem7");
            this.listitem7.Cursor = Cursors.Default;
            this.listitem7.ForeColor = Color.Silver;
            this.listitem7.Name = "listitem7";
            this.listitem7.Tag = "Owner";
            this.listitem7.Click += new EventHandler(this.listitem_Click);
            this.listitem7.MouseEnter += new EventHandler(this.listitem_MouseEnter);
            this.listitem7.MouseLeave += new EventHandler(this.listitem_MouseLeave);
            manager.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.pnlDropList);
            this.DoubleBuffered = true;
            this.Name = "DropList7";
            this.MouseLeave += new EventHandler(this.DropList_MouseLeave);
            this.pnlDropList.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Walks listitem1 upward until a name is missing, selects the first item whose tag equals
        /// value, and collapses. With no match, such as a disabled item's plain name, nothing
        /// changes and no event is raised.
        /// </summary>
        public void SetValue(string value)
        {
            int item = 1;
            Control.ControlCollection controls = this.pnlDropList.Controls;
            Label label = controls["listitem" + item.ToString()] as Label;
            while (label != null)
            {
                if (value == ((string)label.Tag))
                {
                    this.Text = label.Text;
                    this.Tag = label.Tag;
                    this.Close();
                    return;
                }
                item++;
                label = controls["listitem" + item.ToString()] as Label;
            }
        }

        private void DropList_MouseLeave(object sender, EventArgs e)
        {
            this.Height = 0x17;
        }

        private void listitem_Click(object sender, EventArgs e)
        {
            this.Focus();
            // Collapses first, so clicking the current item or a disabled one still closes the
            // list.
            this.Height = 0x17;
            Label label = (Label)sender;
            string str = (string)this.listtext.Tag;
            string str2 = (string)label.Tag;
            bool flag = str2[0] != '!';
            // Example: with "Abbottabad" shown, clicking listitem3 tagged "Paris" shows its text
            // and raises the event with "Abbottabad", "Paris" and the label text. An equal tag or
            // a '!' tag raises nothing.
            if (str != str2)
            {
                if (flag)
                {
                    this.listtext.Text = label.Text;
                    this.listtext.Tag = str2;
                    DropListEventArgs e2 = new DropListEventArgs(str, str2, label.Text);
                    if (this.ListItemClicked != null)
                    {
                        this.ListItemClicked(this, e2);
                    }
                }
            }
        }

        /// <summary>
        /// Highlights every item on hover, including those whose tag starts with '!'.
        /// </summary>
        private void listitem_MouseEnter(object sender, EventArgs e)
        {
            Label label = (Label)sender;
            label.BackColor = Color.FromArgb(100, 100, 100);
        }

        private void listitem_MouseLeave(object sender, EventArgs e)
        {
            Label label = (Label)sender;
            label.BackColor = Color.Transparent;
        }

        private void pnlDrop_Click(object sender, EventArgs e)
        {
            this.Focus();
            // Any height other than 23 counts as open, so the click collapses the list.
            if (base.Height == 0x17)
            {
                base.Height = 190;
            }
            else
            {
                base.Height = 0x17;
            }
        }

        private void pnlDrop_MouseEnter(object sender, EventArgs e)
        {
            this.pnlDrop.BackgroundImage = Resources.dropaktiv;
        }

        private void pnlDrop_MouseLeave(object sender, EventArgs e)
        {
            this.pnlDrop.BackgroundImage = Resources.dropinaktiv;
        }

        /// <summary>
        /// Hides the inherited Text and Tag. Through a DropList7 reference they read and write the
        /// shown label; through a Control reference they reach the base properties.
        /// </summary>
        public string Text
        {
            get
            {
                return this.listtext.Text;
            }
            set
            {
                this.listtext.Text = value;
            }
        }

        public object Tag
        {
            get
            {
                return this.listtext.Tag;
            }
            set
            {
                this.listtext.Tag = value;
            }
        }

        public delegate void ListItemClickedEventHandler(object sender, DropListEventArgs e);
    }

   
}
