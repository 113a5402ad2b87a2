namespace PSTConverterWizard
{
    partial class MainWindow
    {
        private System.ComponentModel.IContainer components = null;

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
            this.c093c3cde6d01e009455639dbd4f09bf9 = new System.Windows.Forms.CheckBox();
            this.c014703f5a2bd3184ef65310484e8dda4 = new System.Windows.Forms.CheckBox();
            this.c623abc11008988aa2529290f2afc30ce = new System.Windows.Forms.CheckBox();
            this.c068739b84ab764b10baa869408b68e41 = new System.Windows.Forms.CheckBox();
            this.cd25e10fb6ed95eb830ed2e71dbfd633e = new System.Windows.Forms.CheckBox();
            this.cb2b96760c18e3a3a3d421d9a53612a47 = new System.Windows.Forms.CheckBox();
            this.c85bd58a44acf2c9b77ee2f8bbc2a1202 = new System.Windows.Forms.CheckBox();
            this.txtStorePath = new System.Windows.Forms.TextBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.btnStart = new System.Windows.Forms.Button();
            this.lblStatus = new System.Windows.Forms.Label();
            this.SuspendLayout();
            //
            // txtStorePath
            //
            this.txtStorePath.Location = new System.Drawing.Point(12, 12);
            this.txtStorePath.Name = "txtStorePath";
            this.txtStorePath.Size = new System.Drawing.Size(290, 20);
            //
            // btnBrowse
            //
            this.btnBrowse.Location = new System.Drawing.Point(308, 10);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(80, 24);
            this.btnBrowse.Text = "Browse...";
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            //
            // btnStart
            //
            this.btnStart.Location = new System.Drawing.Point(12, 216);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(80, 24);
            this.btnStart.Text = "Start";
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            //
            // lblStatus
            //
            this.lblStatus.Location = new System.Drawing.Point(12, 248);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(376, 40);
            //
            // c093c3cde6d01e009455639dbd4f09bf9
            //
            this.c093c3cde6d01e009455639dbd4f09bf9.AutoSize = true;
            this.c093c3cde6d01e009455639dbd4f09bf9.Checked = true;
            this.c093c3cde6d01e009455639dbd4f09bf9.Location = new System.Drawing.Point(12, 44);
            this.c093c3cde6d01e009455639dbd4f09bf9.Name = "c093c3cde6d01e009455639dbd4f09bf9";
            this.c093c3cde6d01e009455639dbd4f09bf9.Text = "Attachments";
            //
            // c014703f5a2bd3184ef65310484e8dda4
            //
            this.c014703f5a2bd3184ef65310484e8dda4.AutoSize = true;
            this.c014703f5a2bd3184ef65310484e8dda4.Checked = true;
            this.c014703f5a2bd3184ef65310484e8dda4.Location = new System.Drawing.Point(12, 68);
            this.c014703f5a2bd3184ef65310484e8dda4.Name = "c014703f5a2bd3184ef65310484e8dda4";
            this.c014703f5a2bd3184ef65310484e8dda4.Text = "To";
            //
            // c623abc11008988aa2529290f2afc30ce
            //
            this.c623abc11008988aa2529290f2afc30ce.AutoSize = true;
            this.c623abc11008988aa2529290f2afc30ce.Checked = true;
            this.c623abc11008988aa2529290f2afc30ce.Location = new System.Drawing.Point(12, 92);
            this.c623abc11008988aa2529290f2afc30ce.Name = "c623abc11008988aa2529290f2afc30ce";
            this.c623abc11008988aa2529290f2afc30ce.Text = "Cc";
            //
            // c068739b84ab764b10baa869408b68e41
            //
            this.c068739b84ab764b10baa869408b68e41.AutoSize = true;
            this.c068739b84ab764b10baa869408b68e41.Checked = true;
            this.c068739b84ab764b10baa869408b68e41.Location = new System.Drawing.Point(12, 116);
            this.c068739b84ab764b10baa869408b68e41.Name = "c068739b84ab764b10baa869408b68e41";
            this.c068739b84ab764b10baa869408b68e41.Text = "Body";
            //
            // cd25e10fb6ed95eb830ed2e71dbfd633e
            //
            this.cd25e10fb6ed95eb830ed2e71dbfd633e.AutoSize = true;
            this.cd25e10fb6ed95eb830ed2e71dbfd633e.Checked = true;
            this.cd25e10fb6ed95eb830ed2e71dbfd633e.Location = new System.Drawing.Point(12, 140);
            this.cd25e10fb6ed95eb830ed2e71dbfd633e.Name = "cd25e10fb6ed95eb830ed2e71dbfd633e";
            this.cd25e10fb6ed95eb830ed2e71dbfd633e.Text = "Subject";
            //
            // cb2b96760c18e3a3a3d421d9a53612a47
            //
            this.cb2b96760c18e3a3a3d421d9a53612a47.AutoSize = true;
            this.cb2b96760c18e3a3a3d421d9a53612a47.Checked = true;
            this.cb2b96760c18e3a3a3d421d9a53612a47.Location = new System.Drawing.Point(12, 164);
            this.cb2b96760c18e3a3a3d421d9a53612a47.Name = "cb2b96760c18e3a3a3d421d9a53612a47";
            this.cb2b96760c18e3a3a3d421d9a53612a47.Text = "Sender";
            //
            // c85bd58a44acf2c9b77ee2f8bbc2a1202
            //
            this.c85bd58a44acf2c9b77ee2f8bbc2a1202.AutoSize = true;
            this.c85bd58a44acf2c9b77ee2f8bbc2a1202.Checked = true;
            this.c85bd58a44acf2c9b77ee2f8bbc2a1202.Location = new System.Drawing.Point(12, 188);
            this.c85bd58a44acf2c9b77ee2f8bbc2a1202.Name = "c85bd58a44acf2c9b77ee2f8bbc2a1202";
            this.c85bd58a44acf2c9b77ee2f8bbc2a1202.Text = "Date";
            //
            // MainWindow
            //
            this.ClientSize = new System.Drawing.Size(400, 300);
            this.Controls.Add(this.c093c3cde6d01e009455639dbd4f09bf9);
            this.Controls.Add(this.c014703f5a2bd3184ef65310484e8dda4);
            this.Controls.Add(this.c623abc11008988aa2529290f2afc30ce);
            this.Controls.Add(this.c068739b84ab764b10baa869408b68e41);
            this.Controls.Add(this.cd25e10fb6ed95eb830ed2e71dbfd633e);
            this.Controls.Add(this.cb2b96760c18e3a3a3d421d9a53612a47);
            this.Controls.Add(this.c85bd58a44acf2c9b77ee2f8bbc2a1202);
            this.Controls.Add(this.txtStorePath);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.btnStart);
            this.Controls.Add(this.lblStatus);
            this.Name = "MainWindow";
            this.Text = "Duplicate finder";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.CheckBox c093c3cde6d01e009455639dbd4f09bf9;
        private System.Windows.Forms.CheckBox c014703f5a2bd3184ef65310484e8dda4;
        private System.Windows.Forms.CheckBox c623abc11008988aa2529290f2afc30ce;
        private System.Windows.Forms.CheckBox c068739b84ab764b10baa869408b68e41;
        private System.Windows.Forms.CheckBox cd25e10fb6ed95eb830ed2e71dbfd633e;
        private System.Windows.Forms.CheckBox cb2b96760c18e3a3a3d421d9a53612a47;
        private System.Windows.Forms.CheckBox c85bd58a44acf2c9b77ee2f8bbc2a1202;
        private System.Windows.Forms.TextBox txtStorePath;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.Label lblStatus;
    }
}
