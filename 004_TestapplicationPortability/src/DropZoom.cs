/*
 * Builds a zoom picker as a dropdown. When collapsed it is 23 px high and shows the current value
 * in listtext. When expanded it is 225 px high and shows labels listitem10 to listitem20, whose
 * Tags hold their values. A Tag that starts with "!" marks an item as disabled. SetValue,
 * ChangeItemText and ChangeItemState find items by building the name "listitem" + number. Picking
 * a different enabled item copies its text and tag into listtext, collapses the list and raises
 * ZoomItemClicked with the old and new numbers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Testapplication.Portability.Properties;

namespace Testapplication.Portability
{
    public class DropZoom : UserControl
    {
        private IContainer components;
        private Panel pnlZoom;
        private Panel pnlDrop;
        private Label listtext;
        private Label listitem10;
        private Label listitem11;
        private Label listitem12;
        private Label listitem13;
        private Label listitem14;
        private Label listitem15;
        private Label listitem16;
        private Label listitem17;
        private Label listitem18;
        private Label listitem19;
        private Label listitem20;

        // Events
        public event ZoomItemClickedEventHandler ZoomItemClicked;
        public delegate void ZoomItemClickedEventHandler(object sender, DropZoomEventArgs e);

        /// <summary>
        /// Only gates expanding the list and the drop-button hover image. The new Enabled property
        /// hides Control.Enabled, so the base control stays enabled.
        /// </summary>
        internal bool _enabled = true;

        public DropZoom()
        {
            InitializeComponent();
        }

        #region "Designer"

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
            var resources = new ComponentResourceManager(typeof(DropZoom));
            this.pnlZoom = new Panel();
            this.pnlDrop = new Panel();
            this.listtext = new Label();
            this.listitem10 = new Label();
            this.listitem11 = new Label();
            this.listitem12 = new Label();
            this.listitem13 = new Label();
            this.listitem14 = new Label();
            this.listitem15 = new Label();
            this.listitem16 = new Label();
            this.listitem17 = new Label();
            this.listitem18 = new Label();
            this.listitem19 = new Label();
            this.listitem20 = new Label();
            this.pnlZoom.SuspendLayout();
            this.SuspendLayout();
            //
            // pnlZoom
            //
            this.pnlZoom.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pnlZoom.BackColor = Color.Transparent;
            this.pnlZoom.BackgroundImage = (Image) resources.GetObject("pnlZoom.BackgroundImage");
            this.pnlZoom.BackgroundImageLayout = ImageLayout.None;
            this.pnlZoom.Controls.Add(this.pnlDrop);
            this.pnlZoom.Controls.Add(this.listtext);
            this.pnlZoom.Controls.Add(this.listitem10);
            this.pnlZoom.Controls.Add(this.listitem11);
            this.pnlZoom.Controls.Add(this.listitem12);
            this.pnlZoom.Controls.Add(this.listitem13);
            this.pnlZoom.Controls.Add(this.listitem14);
            this.pnlZoom.Controls.Add(this.listitem15);
            this.pnlZoom.Controls.Add(this.listitem16);
            this.pnlZoom.Controls.Add(this.listitem17);
            this.pnlZoom.Controls.Add(this.listitem18);
            this.pnlZoom.Controls.Add(this.listitem19);
            this.pnlZoom.Controls.Add(this.listitem20);
            this.pnlZoom.Location = new Point(0, 0);
            this.pnlZoom.Name = "pnlZoom";
            this.pnlZoom.Size = new Size(40, 225);
            this.pnlZoom.TabIndex = 0;
            //
            // pnlDrop
            //
            this.pnlDrop.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.pnlDrop.BackgroundImageLayout = ImageLayout.None;
            this.pnlDrop.Cursor = Cursors.Hand;
            this.pnlDrop.Location = new Point(24, 0);
            this.pnlDrop.Name = "pnlDrop";
            this.pnlDrop.Size = new Size(16, 22);
            this.pnlDrop.TabIndex = 0;
            this.pnlDrop.Tag = "inaktiv";
            this.pnlDrop.Click += new EventHandler(this.pnlDrop_Click);
            this.pnlDrop.MouseEnter += new EventHandler(this.pnlDrop_MouseEnter);
            this.pnlDrop.MouseLeave += new EventHandler(this.pnlDrop_MouseLeave);
            //
            // listtext
            //
            this.listtext.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.listtext.ForeColor = Color.Silver;
            this.listtext.Location = new Point(2, 5);
            this.listtext.Name = "listtext";
            this.listtext.Size = new Size(35, 14);
            this.listtext.TabIndex = 1;
            this.listtext.Tag = "16";
            this.listtext.Text = "16";
            this.listtext.Click += new EventHandler(this.pnlDrop_Click);
            //
            // listitem10
            //
            this.listitem10.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.listitem10.Cursor = Cursors.Default;
            this.listitem10.ForeColor = Color.Silver;
            this.listitem10.Location = new Point(2, 28);
            this.listitem10.Name = "listitem10";
            this.listitem10.Size = new Size(34, 14);
            this.listitem10.TabIndex = 13;
            this.listitem10.Tag = "10";
            this.listitem10.Text = "10";
            this.listitem10.TextAlign = ContentAlignment.MiddleLeft;
            this.listitem10.Click += new EventHandler(this.listitem_Click);
            this.listitem10.MouseEnter += new EventHandler(this.listitem_MouseEnter);
            this.listitem10.MouseLeave += new EventHandler(this.listitem_MouseLeave);
            //
            // listitem11
            //
            this.listitem11.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.listitem11.Cursor = Cursors.Default;
            this.listitem11.ForeColor = Color.Silver;
            this.listitem11.Location = new Point(2, 45);
            this.listitem11.Name = "listitem11";
            this.listitem11.Size = new Size(34, 14);
            this.listitem11.TabIndex = 14;
            this.listitem11.Tag = "11";
            this.listitem11.Text = "11";
            this.listitem11.TextAlign = ContentAlignment.MiddleLeft;
            this.listitem11.Click += new EventHandler(this.listitem_Click);
            this.listitem11.MouseEnter += new EventHandler(this.listitem_MouseEnter);
            this.listitem11.MouseLeave += new EventHandler(this.listitem_MouseLeave);
            //
            // listitem12
            //
            this.listitem12.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.listitem12.Cursor = Cursors.Default;
            this.listitem12.ForeColor = Color.Silver;
            this.listitem12.Location = new Point(2, 62);
            this.listitem12.Name = "listitem12";
            this.listitem12.Size = new Size(34, 14);
            this.listitem12.TabIndex = 12;
            this.listitem12.Tag = "12";
            this.listitem12.Text = "12";
            this.listitem12.TextAlign = ContentAlignment.MiddleLeft;
            this.listitem12.Click += new EventHandler(this.listitem_Click);
            this.listitem12.MouseEnter += new EventHandler(this.listitem_MouseEnter);
            this.listitem12.MouseLeave += new EventHandler(this.listitem_MouseLeave);
            //
            // listitem13
            //
            this.listitem13.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.listitem13.Cursor = Cursors.Default;
            this.listitem13.ForeColor = Color.Silver;
            this.listitem13.Location = new Point(2, 79);
            this.listitem13.Name = "listitem13";
            this.listitem13.Size = new Size(34, 14);
            this.listitem13.TabIndex = 11;
            this.listitem13.Tag = "13";
            this.listitem13.Text = "13";
            this.listitem13.TextAlign = ContentAlignment.MiddleLeft;
            this.listitem13.Click += new EventHandler(this.listitem_Click);
            this.listitem13.MouseEnter += new EventHandler(this.listitem_MouseEnter);
            this.listitem13.MouseLeave += new EventHandler(this.listitem_MouseLeave);
            //
            // listitem14
            //
            this.listitem14.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.listitem14.Cursor = Cursors.Default;
            this.listitem14.ForeColor = Color.Silver;
            this.listitem14.Location = new Point(2, 96);
            this.listitem14.Name = "listitem14";
            this.listitem14.Size = new Size(34, 14);
            this.listitem14.TabIndex = 2;
            this.listitem14.Tag = "14";
            this.listitem14.Text = "14";
            this.listitem14.TextAlign = ContentAlignment.MiddleLeft;
            this.listitem14.Click += new EventHandler(this.listitem_Click);
            this.listitem14.MouseEnter += new EventHandler(this.listitem_MouseEnter);
            this.listitem14.MouseLeave += new EventHandler(this.listitem_MouseLeave);
            //
            // listitem15
            //
            this.listitem15.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.listitem15.Cursor = Cursors.Default;
            this.listitem15.ForeColor = Color.Silver;
            this.listitem15.Location = new Point(2, 113);
            this.listitem15.Name = "listitem15";
            this.listitem15.Size = new Size(34, 14);
            this.listitem15.TabIndex = 3;
            this.listitem15.Tag = "15";
            this.listitem15.Text = "15";
            this.listitem15.TextAlign = ContentAlignment.MiddleLeft;
            this.listitem15.Click += new EventHandler(this.listitem_Click);
            this.listitem15.MouseEnter += new EventHandler(this.listitem_MouseEnter);
            this.listitem15.MouseLeave += new EventHandler(this.listitem_MouseLeave);
            //
            // listitem16
            //
            this.listitem16.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.listitem16.Cursor = Cursors.Default;
            this.listitem16.ForeColor = Color.Silver;
            this.listitem16.Location = new Point(2, 130);
            this.listitem16.Name = "listitem16";
            this.listitem16.Size = new Size(34, 14);
            this.listitem16.TabIndex = 4;
            this.listitem16.Tag = "16";
            this.listitem16.Text = "16";
            this.listitem16.TextAlign = ContentAlignment.MiddleLeft;
            this.listitem16.Click += new EventHandler(this.listitem_Click);
            this.listitem16.MouseEnter += new EventHandler(this.listitem_MouseEnter);
            this.listitem16.MouseLeave += new EventHandler(this.listitem_MouseLeave);
            //
            // listitem17
            //
            this.listitem17.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.listitem17.Cursor = Cursors.Default;
            this.listitem17.ForeColor = Color.Silver;
            this.listitem17.Location = new Point(2, 147);
            this.listitem17.Name = "listitem17";
            this.listitem17.Size = new Size(34, 14);
            this.listitem17.TabIndex = 5;
            this.listitem17.Tag = "17";
            this.listitem17.Text = "17";
            this.listitem17.TextAlign = ContentAlignment.MiddleLeft;
            this.listitem17.Click += new EventHandler(this.listitem_Click);
            this.listitem17.MouseEnter += new EventHandler(this.listitem_MouseEnter);
            this.listitem17.MouseLeave += new EventHandler(this.listitem_MouseLeave);
            //
            // listitem18
            //
            this.listitem18.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.listitem18.Cursor = Cursors.Default;
            this.listitem18.ForeColor = Color.Silver;
            this.listitem18.Location = new Point(2, 164);
            this.listitem18.Name = "listitem18";
            this.listitem18.Size = new Size(34, 14);
            this.listitem18.TabIndex = 6;
            this.listitem18.Tag = "18";
            this.listitem18.Text = "18";
            this.listitem18.TextAlign = ContentAlignment.MiddleLeft;
            this.listitem18.Click += new EventHandler(this.listitem_Click);
            this.listitem18.MouseEnter += new EventHandler(this.listitem_MouseEnter);
            this.listitem18.MouseLeave += new EventHandler(this.listitem_MouseLeave);
            //
            // listitem19
            //
            this.listitem19.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.listitem19.Cursor = Cursors.Default;
            this.listitem19.ForeColor = Color.Silver;
            this.listitem19.Location = new Point(2, 181);
            this.listitem19.Name = "listitem19";
            this.listitem19.Size = new Size(34, 14);
            this.listitem19.TabIndex = 7;
            this.listitem19.Tag = "19";
            this.listitem19.Text = "19";
            this.listitem19.TextAlign = ContentAlignment.MiddleLeft;
            this.listitem19.Click += new EventHandler(this.listitem_Click);
            this.listitem19.MouseEnter += new EventHandler(this.listitem_MouseEnter);
            this.listitem19.MouseLeave += new EventHandler(this.listitem_MouseLeave);
            //
            // listitem20
            //
            this.listitem20.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.listitem20.Cursor = Cursors.Default;
            this.listitem20.ForeColor = Color.Silver;
            this.listitem20.Location = new Point(2, 198);
            this.listitem20.Name = "listitem20";
            this.listitem20.Size = new Size(34, 14);
            this.listitem20.TabIndex = 8;
            this.listitem20.Tag = "20";
            this.listitem20.Text = "20";
            this.listitem20.TextAlign = ContentAlignment.MiddleLeft;
            this.listitem20.Click += new EventHandler(this.listitem_Click);
            this.listitem20.MouseEnter += new EventHandler(this.listitem_MouseEnter);
            this.listitem20.MouseLeave += new EventHandler(this.listitem_MouseLeave);
            //
            // DropZoom
            //
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.BackColor = Color.Transparent;
            this.BackgroundImageLayout = ImageLayout.None;
            this.Controls.Add(this.pnlZoom);
            this.DoubleBuffered = true;
            this.Name = "DropZoom";
            this.Size = new Size(40, 225);
            this.MouseLeave += new EventHandler(this.DropList_MouseLeave);
            this.pnlZoom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        #region "Properties"

        /// <summary>
        /// The setter stores an int in listtext.Tag, while the other paths store strings.
        /// Convert.ToString in listitem_Click reads either form.
        /// </summary>
        public int Zoom
        {
            get { return Convert.ToInt32(listtext.Text); }
            set
            {
                listtext.Text = value.ToString();
                listtext.Tag = value;
            }
        }

        /// <summary>
        /// Declared with new, so callers holding the control as a plain Control still reach the
        /// base Text, not listtext.
        /// </summary>
        public new String Text
        {
            get { return listtext.Text; }
            set { listtext.Text = value; }
        }

        public new Object Tag
        {
            get { return listtext.Tag; }
            set { listtext.Tag = value; }
        }

        public new bool Enabled
        {
            get { return _enabled; }
            set { _enabled = value; }
        }

        #endregion

        #region "Functions"

        /// <summary>
        /// Walks listitem10, listitem11 and so on until a name is missing, and takes the first
        /// label whose Tag equals value. For example, "14" skips 10 to 13 and matches listitem14. A
        /// disabled "!14" never matches "14". If nothing matches, the header and the height stay
        /// unchanged.
        /// </summary>
        public void SetValue(String value)
        {
            Control ctl;
            Int32 i = 10;
            ctl = (Control) pnlZoom.Controls["listitem" + i.ToString()];
            while (ctl != null)
            {
                if (value == (String) ctl.Tag)
                {
                    this.Text = ctl.Text;
                    this.Tag = ctl.Tag;
                    Close();
                    break;
                }
                else
                {
                    i++;
                    ctl = (Control) pnlZoom.Controls["listitem" + i.ToString()];
                }
            }
        }

        /// <summary>
        /// An item number with no matching label is ignored. The given tag replaces the whole Tag,
        /// including any "!" prefix.
        /// </summary>
        public void ChangeItemText(Int32 item, String text, String tag, bool selected)
        {
            Control ctl;
            ctl = pnlZoom.Controls["listitem" + item.ToString()];
            if (ctl != null)
            {
                ctl.Text = text;
                ctl.Tag = tag;
                if (selected)
                {
                    this.Text = text;
                    this.Tag = tag;
                }
            }
        }

        /// <summary>
        /// Acts only when the requested state differs from the current one, so "!" is never
        /// doubled. For example, disabling "15" gives "!15" with dark gray text, and enabling it
        /// again gives "15" in silver. The Tag must be a non-empty string.
        /// </summary>
        public void ChangeItemState(Int32 item, bool enabled)
        {
            Control ctl;
            ctl = pnlZoom.Controls["listitem" + item.ToString()];
            if (ctl != null)
            {
                String tag = (String) ctl.Tag;
                bool aktiv = !tag.Substring(0, 1).Equals("!");
                if (enabled != aktiv)
                {
                    if (!enabled)
                    {
                        ctl.Tag = "!" + tag;
                        ctl.ForeColor = Color.FromArgb(64, 64, 64);
                    }
                    else
                    {
                        ctl.Tag = tag.Substring(1);
                        ctl.ForeColor = Color.Silver;
                    }
                }
            }
        }

        /// <summary>
        /// A height of exactly 23 px is also the test pnlDrop_Click uses to decide whether the list
        /// is open.
        /// </summary>
        public void Close()
        {
            Height = 23;
        }

        #endregion

        #region Control Eventhandler

        /// <summary>
        /// Leaving the control collapses the list, so an opened list closes once the pointer moves
        /// away.
        /// </summary>
        private void DropList_MouseLeave(object sender, EventArgs e)
        {
            Height = 23;
        }

        /// <summary>
        /// Toggles the list. Opening requires _enabled, but closing works either way. Clicking
        /// listtext also lands here.
        /// </summary>
        private void pnlDrop_Click(object sender, EventArgs e)
        {
            Focus();
            if ((Height == 23))
            {
                if (_enabled == true)
                {
                    Height = 225;
                }
            }
            else
            {
                Height = 23;
            }
        }

        /// <summary>
        /// When disabled, the drop button only loses its hand cursor and gets no hover image.
        /// </summary>
        private void pnlDrop_MouseEnter(object sender, EventArgs e)
        {
            if (_enabled)
            {
                pnlDrop.Cursor = Cursors.Hand;
                pnlDrop.BackgroundImage = Resources.dropaktiv;
            }
            else
            {
                pnlDrop.Cursor = Cursors.Default;
            }
        }

        private void pnlDrop_MouseLeave(object sender, EventArgs e)
        {
            pnlDrop.BackgroundImage = Resources.dropinaktiv;
        }

        /// <summary>
        /// The hover highlight applies to disabled items as well.
        /// </summary>
        private void listitem_MouseEnter(object sender, EventArgs e)
        {
            var ctl = (Label) sender;
            ctl.BackColor = Color.FromArgb(100, 100, 100);
        }

        private void listitem_MouseLeave(object sender, EventArgs e)
        {
            var ctl = (Label) sender;
            ctl.BackColor = Color.Transparent;
        }

        /// <summary>
        /// Collapses the list first, so every click closes it. Reselecting the current value or
        /// clicking a "!" item changes nothing and raises no event. For example, with header "16",
        /// clicking listitem18 sets the header to "18" and raises the event with 16, 18 and "18".
        /// Convert.ToInt32 needs both tags to be numeric.
        /// </summary>
        private void listitem_Click(object sender, EventArgs e)
        {
            Focus();
            Height = 23;
            var ctl = (Label) sender;
            var oldValue = Convert.ToString(listtext.Tag);
            var newValue = Convert.ToString(ctl.Tag);
            bool enabled = !newValue.Substring(0, 1).Equals("!");
            if (oldValue != newValue)
            {
                if (enabled)
                {
                    listtext.Text = ctl.Text;
                    listtext.Tag = newValue;
                    var ev = new DropZoomEventArgs(Convert.ToInt32(oldValue), Convert.ToInt32(newValue), ctl.Text);
                    if (ZoomItemClicked != null)
                    {
                        ZoomItemClicked(this, ev);
                    }
                }
            }
        }

        #endregion
    }

    /// <summary>
    /// Carries three strings: the old place, the new place and the item text. The parameterless
    /// constructor leaves all three empty.
    /// </summary>
    public class DropListEventArgs : EventArgs
    {
        #region "Variablen"

        private String _oldplace = "";
        private String _listplace = "";
        private String _listitemtext = "";

        #endregion

        public DropListEventArgs()
        {
        }

        public DropListEventArgs(String oldplace, String listplace, String listitemtext)
        {
            _oldplace = oldplace;
            _listplace = listplace;
            _listitemtext = listitemtext;
        }

        #region "Properties"

        public String OldPlace
        {
            get { return _oldplace; }
            set { _oldplace = value; }
        }

        public String ListPlace
        {
            get { return _listplace; }
            set { _listplace = value; }
        }

        public String ListItemText
        {
            get { return _listitemtext; }
            set { _listitemtext = value; }
        }

        #endregion
    }
}
