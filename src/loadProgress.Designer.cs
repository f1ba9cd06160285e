namespace armaar
{
    partial class loadProgress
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
            this.lLoading = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lLoading
            // 
            this.lLoading.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lLoading.Name = "lLoading";
            this.lLoading.TabIndex = 0;
            this.lLoading.Text = "Loading, please wait...";
            this.lLoading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // loadProgress
            // 
            this.ClientSize = new System.Drawing.Size(240, 60);
            this.ControlBox = false;
            this.Controls.Add(this.lLoading);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "loadProgress";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Loading";
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label lLoading;
    }
}
