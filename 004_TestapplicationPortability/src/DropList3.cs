/*
 * Three-entry drop-down list built from labels inside a panel. Clicking the arrow panel or the
 * shown text toggles the control between 33 and 110 pixels tall. The inner panel is anchored on
 * all sides, so the shorter height hides the item labels. Picking an enabled item other than the
 * current one copies its text and tag into the shown label and raises ListItemClicked. Items are
 * found by the names listitem1, listitem2 and so on, and a tag starting with '!' marks an item
 * disabled.
 */
namespace Testapplication.Portability
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Testapplication.Portability.Properties;

    public class DropList3 : UserControl
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel pnlDropList;
        private System.Windows.Forms.Panel pnlDrop;
        private System.Windows.Forms.Label listtext;
        private System.Windows.Forms.Label listitem1;
        private System.Windows.Forms.Label listitem2;
        private System.Windows.Forms.Label listitem3;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DropList3));
            this.pnlDropList = new System.Windows.Forms.Panel();
            this.pnlDrop = new System.Windows.Forms.Panel();
            this.listtext = new System.Windows.Forms.Label();
            this.listitem1 = new System.Windows.Forms.Label();
            this.listitem2 = new System.Windows.Forms.Label();
            this.listitem3 = new System.Windows.Forms.Label();
            this.pnlDropList.SuspendLayout();
            this.SuspendLayout();
            //
            // pnlDropList
            //
            this.pnlDropList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlDropList.BackColor = System.Drawing.Color.Transparent;
            this.pnlDropList.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlDropList.BackgroundImage")));
            this.pnlDropList.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlDropList.Controls.Add(this.pnlDrop);
            this.pnlDropList.Controls.Add(this.listtext);
            this.pnlDropList.Controls.Add(this.listitem1);
            this.pnlDropList.Controls.Add(this.listitem2);
            this.pnlDropList.Controls.Add(this.listitem3);
            this.pnlDropList.Location = new System.Drawing.Point(5, 5);
            this.pnlDropList.Name = "pnlDropList";
            this.pnlDropList.Size = new System.Drawing.Size(85, 100);
            this.pnlDropList.TabIndex = 0;
            //
            // pnlDrop
            //
            this.pnlDrop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlDrop.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlDrop.Location = new System.Drawing.Point(69, 0);
            this.pnlDrop.Name = "pnlDrop";
            this.pnlDrop.Size = new System.Drawing.Size(16, 22);
            this.pnlDrop.TabIndex = 0;
            this.pnlDrop.Tag = "inaktiv";
            this.pnlDrop.MouseLeave += new System.EventHandler(this.pnlDrop_MouseLeave);
            this.pnlDrop.Click += new System.EventHandler(this.pnlDrop_Click);
            this.pnlDrop.MouseEnter += new System.EventHandler(this.pnlDrop_MouseEnter);
            //
            // listtext
            //
            this.listtext.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.listtext.ForeColor = System.Drawing.Color.Silver;
            this.listtext.Location = new System.Drawing.Point(4, 4);
            this.listtext.Name = "listtext";
            this.listtext.Size = new System.Drawing.Size(78, 14);
            this.listtext.TabIndex = 1;
            this.listtext.Tag = "Google";
            this.listtext.Text = "Google";
            this.listtext.Click += new System.EventHandler(this.pnlDrop_Click);
            //
            // listitem1
            //
            this.listitem1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.listitem1.Cursor = System.Windows.Forms.Cursors.Default;
            this.listitem1.ForeColor = System.Drawing.Color.Silver;
            this.listitem1.Location = new System.Drawing.Point(3, 28);
            this.listitem1.Name = "listitem1";
            this.listitem1.Size = new System.Drawing.Size(78, 18);
            this.listitem1.TabIndex = 2;
            this.listitem1.Tag = "Google";
            this.listitem1.Text = "Google";
            this.listitem1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.listitem1.MouseLeave += new System.EventHandler(this.listitem_MouseLeave);
            this.listitem1.Click += new System.EventHandler(this.listitem_Click);
            this.listitem1.MouseEnter += new System.EventHandler(this.listitem_MouseEnter);
            //
            // listitem2
            //
            this.listitem2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.listitem2.Cursor = System.Windows.Forms.Cursors.Default;
            this.listitem2.ForeColor = System.Drawing.Color.Silver;
            this.listitem2.Location = new System.Drawing.Point(3, 49);
            this.listitem2.Name = "listitem2";
            this.listitem2.Size = new System.Drawing.Size(78, 18);
            this.listitem2.TabIndex = 3;
            this.listitem2.Tag = "Microsoft";
            this.listitem2.Text = "Microsoft";
            this.listitem2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.listitem2.MouseLeave += new System.EventHandler(this.listitem_MouseLeave);
            this.listitem2.Click += new System.EventHandler(this.listitem_Click);
            this.listitem2.MouseEnter += new System.EventHandler(this.listitem_MouseEnter);
            //
            // listitem3
            //
            this.listitem3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.listitem3.Cursor = System.Windows.Forms.Cursors.Default;
            this.listitem3.ForeColor = System.Drawing.Color.Silver;
            this.listitem3.Location = new System.Drawing.Point(3, 70);
            this.listitem3.Name = "listitem3";
            this.listitem3.Size = new System.Drawing.Size(78, 18);
            this.listitem3.TabIndex = 4;
            this.listitem3.Tag = "Yahoo";
            this.listitem3.Text = "Yahoo";
            this.listitem3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.listitem3.MouseLeave += new System.EventHandler(this.listitem_MouseLeave);
            this.listitem3.Click += new System.EventHandler(this.listitem_Click);
            this.listitem3.MouseEnter += new System.EventHandler(this.listitem_MouseEnter);
            //
            // DropList3
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pnlDropList);
            this.DoubleBuffered = true;
            this.Name = "DropList3";
            this.Size = new System.Drawing.Size(95, 110);
            this.MouseLeave += new System.EventHandler(this.DropList_MouseLeave);
            this.pnlDropList.ResumeLayout(false);
            this.ResumeLayout(false);

        }


        public DropList3()
        {
            this.InitializeComponent();
        }

        public event ListItemClickedEventHandler ListItemClicked;

        /// <summary>
        /// Updates one item by its number; numbers such as 0 or 4 find no label and do nothing.
        /// With selected set, the shown text and tag change too, but ListItemClicked is not raised.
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
        /// Disabling prefixes '!' and darkens the text; enabling drops the first character and
        /// restores silver. For example, "Microsoft" becomes "!Microsoft" and then "Microsoft"
        /// again. A repeated call with the same state does nothing. Tags must be non-empty strings,
        /// since their first character is read.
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
            // 0x21 is 33, the collapsed height that pnlDrop_Click tests and listitem_Click sets.
            // The anchored panel keeps its 5-pixel margins, so it becomes 23 tall, which is above
            // listitem1 at y 28.
            base.Height = 0x21;
        }

        private void DropList_MouseLeave(object sender, EventArgs e)
        {
            base.Height = 0x21;
        }

        private void pnlDrop_Click(object sender, EventArgs e)
        {
            this.Focus();
            if (base.Height == 0x21)
            {
                base.Height = 110;
            }
            else
            {
                base.Height = 0x21;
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

        private void listitem_MouseEnter(object sender, EventArgs e)
        {
            Label label = (Label)sender;
            // Disabled items, whose tag starts with '!', get no hover highlight.
            bool flag = ((string)label.Tag)[0] != '!';
            if (flag)
            {
                label.BackColor = Color.FromArgb(100, 100, 100);
            }
        }

        private void listitem_MouseLeave(object sender, EventArgs e)
        {
            Label label = (Label)sender;
            label.BackColor = Color.Transparent;
        }

        private void listitem_Click(object sender, EventArgs e)
        {
            this.Focus();
            // Collapses before any check, so clicking the current item or a disabled one still
            // closes the list.
            this.Height = 33;
            Label label = (Label)sender;
            string str = (string)this.listtext.Tag;
            string str2 = (string)label.Tag;
            bool flag = str2[0] != '!';
            // Example: with listitem1's tag shown, clicking listitem2 tagged "Microsoft" shows its
            // text and raises the event with the old tag, "Microsoft" and the label text. Clicking
            // listitem1 again raises nothing.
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
        /// Scans listitem1 upward until a name is missing, then selects the first item whose tag
        /// equals value and collapses. If nothing matches, nothing changes; a disabled item's '!'
        /// tag never matches its plain name. No event is raised.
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

        /// <summary>
        /// Hides the inherited Text and Tag. Through a DropList3 reference they reach the shown
        /// label; through a Control reference they reach the base properties.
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
