namespace armaar
{
    partial class nauhahylly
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
            this.lbNauhat = new System.Windows.Forms.ListBox();
            this.bOpen = new System.Windows.Forms.Button();
            this.bCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbNauhat
            // 
            this.lbNauhat.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbNauhat.Location = new System.Drawing.Point(12, 12);
            this.lbNauhat.Name = "lbNauhat";
            this.lbNauhat.Size = new System.Drawing.Size(360, 238);
            this.lbNauhat.TabIndex = 0;
            this.lbNauhat.DoubleClick += new System.EventHandler(this.bOpen_Click);
            // 
            // bOpen
            // 
            this.bOpen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bOpen.Location = new System.Drawing.Point(216, 262);
            this.bOpen.Name = "bOpen";
            this.bOpen.Size = new System.Drawing.Size(75, 23);
            this.bOpen.TabIndex = 1;
            this.bOpen.Text = "Open";
            this.bOpen.Click += new System.EventHandler(this.bOpen_Click);
            // 
            // bCancel
            // 
            this.bCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bCancel.Location = new System.Drawing.Point(297, 262);
            this.bCancel.Name = "bCancel";
            this.bCancel.Size = new System.Drawing.Size(75, 23);
            this.bCancel.TabIndex = 2;
            this.bCancel.Text = "Cancel";
            this.bCancel.Click += new System.EventHandler(this.bCancel_Click);
            // 
            // nauhahylly
            // 
            this.AcceptButton = this.bOpen;
            this.CancelButton = this.bCancel;
            this.ClientSize = new System.Drawing.Size(384, 297);
            this.Controls.Add(this.lbNauhat);
            this.Controls.Add(this.bOpen);
            this.Controls.Add(this.bCancel);
            this.Name = "nauhahylly";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Recording store";
            this.Load += new System.EventHandler(this.nauhahylly_Load);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ListBox lbNauhat;
        private System.Windows.Forms.Button bOpen;
        private System.Windows.Forms.Button bCancel;
    }
}
