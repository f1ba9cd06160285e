namespace armaar
{
    partial class AboutBox1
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
            this.lProduct = new System.Windows.Forms.Label();
            this.lRversion = new System.Windows.Forms.Label();
            this.bOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lProduct
            // 
            this.lProduct.Location = new System.Drawing.Point(12, 12);
            this.lProduct.Name = "lProduct";
            this.lProduct.Size = new System.Drawing.Size(300, 20);
            this.lProduct.TabIndex = 0;
            // 
            // lRversion
            // 
            this.lRversion.Location = new System.Drawing.Point(12, 40);
            this.lRversion.Name = "lRversion";
            this.lRversion.Size = new System.Drawing.Size(300, 20);
            this.lRversion.TabIndex = 1;
            // 
            // bOK
            // 
            this.bOK.Location = new System.Drawing.Point(237, 72);
            this.bOK.Name = "bOK";
            this.bOK.Size = new System.Drawing.Size(75, 23);
            this.bOK.TabIndex = 2;
            this.bOK.Text = "OK";
            this.bOK.Click += new System.EventHandler(this.bOK_Click);
            // 
            // AboutBox1
            // 
            this.AcceptButton = this.bOK;
            this.ClientSize = new System.Drawing.Size(324, 107);
            this.Controls.Add(this.lProduct);
            this.Controls.Add(this.lRversion);
            this.Controls.Add(this.bOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutBox1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "About";
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label lProduct;
        private System.Windows.Forms.Label lRversion;
        private System.Windows.Forms.Button bOK;
    }
}
