namespace Testapplication.Portability
{
    partial class DropSystem
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DropSystem));
            this.pnlDropSystem = new System.Windows.Forms.Panel();
            this.listitem1 = new System.Windows.Forms.Label();
            this.listitem2 = new System.Windows.Forms.Label();
            this.listitem3 = new System.Windows.Forms.Label();
            this.listitem4 = new System.Windows.Forms.Label();
            this.listitem5 = new System.Windows.Forms.Label();
            this.listtext = new System.Windows.Forms.Label();
            this.pnlDrop = new System.Windows.Forms.Panel();
            this.pnlDropSystem.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDropSystem
            // 
            resources.ApplyResources(this.pnlDropSystem, "pnlDropSystem");
            this.pnlDropSystem.BackColor = System.Drawing.Color.Transparent;
            this.pnlDropSystem.Controls.Add(this.listitem1);
            this.pnlDropSystem.Controls.Add(this.listitem2);
            this.pnlDropSystem.Controls.Add(this.listitem3);
            this.pnlDropSystem.Controls.Add(this.listitem4);
            this.pnlDropSystem.Controls.Add(this.listitem5);
            this.pnlDropSystem.Controls.Add(this.listtext);
            this.pnlDropSystem.Controls.Add(this.pnlDrop);
            this.pnlDropSystem.Name = "pnlDropSystem";
            // 
            // listitem1
            // 
            resources.ApplyResources(this.listitem1, "listitem1");
            this.listitem1.Cursor = System.Windows.Forms.Cursors.Default;
            this.listitem1.ForeColor = System.Drawing.Color.Silver;
            this.listitem1.Name = "listitem1";
            this.listitem1.Tag = "Geographic";
            this.listitem1.MouseLeave += new System.EventHandler(this.listitem_MouseLeave);
            this.listitem1.Click += new System.EventHandler(this.listitem_Click);
            this.listitem1.MouseEnter += new System.EventHandler(this.listitem_MouseEnter);
            // 
            // listitem2
            // 
            resources.ApplyResources(this.listitem2, "listitem2");
            this.listitem2.Cursor = System.Windows.Forms.Cursors.Default;
            this.listitem2.ForeColor = System.Drawing.Color.Silver;
            this.listitem2.Name = "listitem2";
            this.listitem2.Tag = "Geographic_DMS";
            this.listitem2.MouseLeave += new System.EventHandler(this.listitem_MouseLeave);
            this.listitem2.Click += new System.EventHandler(this.listitem_Click);
            this.listitem2.MouseEnter += new System.EventHandler(this.listitem_MouseEnter);
            // 
            // listitem3
            // 
            resources.ApplyResources(this.listitem3, "listitem3");
            this.listitem3.Cursor = System.Windows.Forms.Cursors.Default;
            this.listitem3.ForeColor = System.Drawing.Color.Silver;
            this.listitem3.Name = "listitem3";
            this.listitem3.Tag = "UTM";
            this.listitem3.MouseLeave += new System.EventHandler(this.listitem_MouseLeave);
            this.listitem3.Click += new System.EventHandler(this.listitem_Click);
            this.listitem3.MouseEnter += new System.EventHandler(this.listitem_MouseEnter);
            // 
            // listitem4
            // 
            resources.ApplyResources(this.listitem4, "listitem4");
            this.listitem4.Cursor = System.Windows.Forms.Cursors.Default;
            this.listitem4.ForeColor = System.Drawing.Color.Silver;
            this.listitem4.Name = "listitem4";
            this.listitem4.Tag = "MGRS";
            this.listitem4.MouseLeave += new System.EventHandler(this.listitem_MouseLeave);
            this.listitem4.Click += new System.EventHandler(this.listitem_Click);
            this.listitem4.MouseEnter += new System.EventHandler(this.listitem_MouseEnter);
            // 
            // listitem5
            // 
            resources.ApplyResources(this.listitem5, "listitem5");
            this.listitem5.Cursor = System.Windows.Forms.Cursors.Default;
            this.listitem5.ForeColor = System.Drawing.Color.Silver;
            this.listitem5.Name = "listitem5";
            this.listitem5.Tag = "Gauss";
            this.listitem5.MouseLeave += new System.EventHandler(this.listitem_MouseLeave);
            this.listitem5.Click += new System.EventHandler(this.listitem_Click);
            this.listitem5.MouseEnter += new System.EventHandler(this.listitem_MouseEnter);
            // 
            // listtext
            // 
            resources.ApplyResources(this.listtext, "listtext");
            this.listtext.ForeColor = System.Drawing.Color.Silver;
            this.listtext.Name = "listtext";
            this.listtext.Tag = "Geographic";
            this.listtext.Click += new System.EventHandler(this.pnlDrop_Click);
            // 
            // pnlDrop
            // 
            this.pnlDrop.BackgroundImage = global::Testapplication.Portability.Properties.Resources.dropinaktiv;
            resources.ApplyResources(this.pnlDrop, "pnlDrop");
            this.pnlDrop.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlDrop.Name = "pnlDrop";
            this.pnlDrop.Tag = "inaktiv";
            this.pnlDrop.MouseLeave += new System.EventHandler(this.pnlDrop_MouseLeave);
            this.pnlDrop.Click += new System.EventHandler(this.pnlDrop_Click);
            this.pnlDrop.MouseEnter += new System.EventHandler(this.pnlDrop_MouseEnter);
            // 
            // DropSystem
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pnlDropSystem);
            this.DoubleBuffered = true;
            this.Name = "DropSystem2";
            this.MouseLeave += new System.EventHandler(this.DropSystem_MouseLeave);
            this.pnlDropSystem.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlDropSystem;
        private System.Windows.Forms.Panel pnlDrop;
        private System.Windows.Forms.Label listtext;
        private System.Windows.Forms.Label listitem1;
        private System.Windows.Forms.Label listitem5;
        private System.Windows.Forms.Label listitem4;
        private System.Windows.Forms.Label listitem3;
        private System.Windows.Forms.Label listitem2;
    }
}
