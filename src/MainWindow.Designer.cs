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
            this.SuspendLayout();
            //
            // c093c3cde6d01e009455639dbd4f09bf9
            //
            this.c093c3cde6d01e009455639dbd4f09bf9.AutoSize = true;
            this.c093c3cde6d01e009455639dbd4f09bf9.Location = new System.Drawing.Point(12, 12);
            this.c093c3cde6d01e009455639dbd4f09bf9.Name = "c093c3cde6d01e009455639dbd4f09bf9";
            this.c093c3cde6d01e009455639dbd4f09bf9.Text = "Attachments";
            //
            // c014703f5a2bd3184ef65310484e8dda4
            //
            this.c014703f5a2bd3184ef65310484e8dda4.AutoSize = true;
            this.c014703f5a2bd3184ef65310484e8dda4.Location = new System.Drawing.Point(12, 36);
            this.c014703f5a2bd3184ef65310484e8dda4.Name = "c014703f5a2bd3184ef65310484e8dda4";
            this.c014703f5a2bd3184ef65310484e8dda4.Text = "To";
            //
            // c623abc11008988aa2529290f2afc30ce
            //
            this.c623abc11008988aa2529290f2afc30ce.AutoSize = true;
            this.c623abc11008988aa2529290f2afc30ce.Location = new System.Drawing.Point(12, 60);
            this.c623abc11008988aa2529290f2afc30ce.Name = "c623abc11008988aa2529290f2afc30ce";
            this.c623abc11008988aa2529290f2afc30ce.Text = "Cc";
            //
            // c068739b84ab764b10baa869408b68e41
            //
            this.c068739b84ab764b10baa869408b68e41.AutoSize = true;
            this.c068739b84ab764b10baa869408b68e41.Location = new System.Drawing.Point(12, 84);
            this.c068739b84ab764b10baa869408b68e41.Name = "c068739b84ab764b10baa869408b68e41";
            this.c068739b84ab764b10baa869408b68e41.Text = "Body";
            //
            // cd25e10fb6ed95eb830ed2e71dbfd633e
            //
            this.cd25e10fb6ed95eb830ed2e71dbfd633e.AutoSize = true;
            this.cd25e10fb6ed95eb830ed2e71dbfd633e.Location = new System.Drawing.Point(12, 108);
            this.cd25e10fb6ed95eb830ed2e71dbfd633e.Name = "cd25e10fb6ed95eb830ed2e71dbfd633e";
            this.cd25e10fb6ed95eb830ed2e71dbfd633e.Text = "Subject";
            //
            // cb2b96760c18e3a3a3d421d9a53612a47
            //
            this.cb2b96760c18e3a3a3d421d9a53612a47.AutoSize = true;
            this.cb2b96760c18e3a3a3d421d9a53612a47.Location = new System.Drawing.Point(12, 132);
            this.cb2b96760c18e3a3a3d421d9a53612a47.Name = "cb2b96760c18e3a3a3d421d9a53612a47";
            this.cb2b96760c18e3a3a3d421d9a53612a47.Text = "Sender";
            //
            // c85bd58a44acf2c9b77ee2f8bbc2a1202
            //
            this.c85bd58a44acf2c9b77ee2f8bbc2a1202.AutoSize = true;
            this.c85bd58a44acf2c9b77ee2f8bbc2a1202.Location = new System.Drawing.Point(12, 156);
            this.c85bd58a44acf2c9b77ee2f8bbc2a1202.Name = "c85bd58a44acf2c9b77ee2f8bbc2a1202";
            this.c85bd58a44acf2c9b77ee2f8bbc2a1202.Text = "Date";
            //
            // MainWindow
            //
            this.ClientSize = new System.Drawing.Size(400, 192);
            this.Controls.Add(this.c093c3cde6d01e009455639dbd4f09bf9);
            this.Controls.Add(this.c014703f5a2bd3184ef65310484e8dda4);
            this.Controls.Add(this.c623abc11008988aa2529290f2afc30ce);
            this.Controls.Add(this.c068739b84ab764b10baa869408b68e41);
            this.Controls.Add(this.cd25e10fb6ed95eb830ed2e71dbfd633e);
            this.Controls.Add(this.cb2b96760c18e3a3a3d421d9a53612a47);
            this.Controls.Add(this.c85bd58a44acf2c9b77ee2f8bbc2a1202);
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
    }
}
