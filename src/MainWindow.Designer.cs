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
            this.chkAttachments = new System.Windows.Forms.CheckBox();
            this.chkTo = new System.Windows.Forms.CheckBox();
            this.chkCc = new System.Windows.Forms.CheckBox();
            this.chkBody = new System.Windows.Forms.CheckBox();
            this.chkSubject = new System.Windows.Forms.CheckBox();
            this.chkSender = new System.Windows.Forms.CheckBox();
            this.chkDate = new System.Windows.Forms.CheckBox();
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
            // chkAttachments
            //
            this.chkAttachments.AutoSize = true;
            this.chkAttachments.Checked = true;
            this.chkAttachments.Location = new System.Drawing.Point(12, 44);
            this.chkAttachments.Name = "chkAttachments";
            this.chkAttachments.Text = "Attachments";
            //
            // chkTo
            //
            this.chkTo.AutoSize = true;
            this.chkTo.Checked = true;
            this.chkTo.Location = new System.Drawing.Point(12, 68);
            this.chkTo.Name = "chkTo";
            this.chkTo.Text = "To";
            //
            // chkCc
            //
            this.chkCc.AutoSize = true;
            this.chkCc.Checked = true;
            this.chkCc.Location = new System.Drawing.Point(12, 92);
            this.chkCc.Name = "chkCc";
            this.chkCc.Text = "Cc";
            //
            // chkBody
            //
            this.chkBody.AutoSize = true;
            this.chkBody.Checked = true;
            this.chkBody.Location = new System.Drawing.Point(12, 116);
            this.chkBody.Name = "chkBody";
            this.chkBody.Text = "Body";
            //
            // chkSubject
            //
            this.chkSubject.AutoSize = true;
            this.chkSubject.Checked = true;
            this.chkSubject.Location = new System.Drawing.Point(12, 140);
            this.chkSubject.Name = "chkSubject";
            this.chkSubject.Text = "Subject";
            //
            // chkSender
            //
            this.chkSender.AutoSize = true;
            this.chkSender.Checked = true;
            this.chkSender.Location = new System.Drawing.Point(12, 164);
            this.chkSender.Name = "chkSender";
            this.chkSender.Text = "Sender";
            //
            // chkDate
            //
            this.chkDate.AutoSize = true;
            this.chkDate.Checked = true;
            this.chkDate.Location = new System.Drawing.Point(12, 188);
            this.chkDate.Name = "chkDate";
            this.chkDate.Text = "Date";
            //
            // MainWindow
            //
            this.ClientSize = new System.Drawing.Size(400, 300);
            this.Controls.Add(this.chkAttachments);
            this.Controls.Add(this.chkTo);
            this.Controls.Add(this.chkCc);
            this.Controls.Add(this.chkBody);
            this.Controls.Add(this.chkSubject);
            this.Controls.Add(this.chkSender);
            this.Controls.Add(this.chkDate);
            this.Controls.Add(this.txtStorePath);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.btnStart);
            this.Controls.Add(this.lblStatus);
            this.Name = "MainWindow";
            this.Text = "Duplicate finder";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.CheckBox chkAttachments;
        private System.Windows.Forms.CheckBox chkTo;
        private System.Windows.Forms.CheckBox chkCc;
        private System.Windows.Forms.CheckBox chkBody;
        private System.Windows.Forms.CheckBox chkSubject;
        private System.Windows.Forms.CheckBox chkSender;
        private System.Windows.Forms.CheckBox chkDate;
        private System.Windows.Forms.TextBox txtStorePath;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.Label lblStatus;
    }
}
