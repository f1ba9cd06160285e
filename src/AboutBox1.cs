/*
 * Shows an About dialog: the constructor fills the first label with the application name and
 * assembly version, the rversion property reads and writes the second label, and OK closes the
 * form.
 */
using System;
using System.Windows.Forms;

namespace armaar
{
    public partial class AboutBox1 : Form
    {
        public AboutBox1()
        {
            InitializeComponent();
            lProduct.Text = Application.ProductName + " " + typeof(AboutBox1).Assembly.GetName().Version;
        }

        /// <summary>
        /// The renderer's version text, shown under the program's own.
        /// </summary>
        public String rversion
        {
            get { return lRversion.Text; }
            set { lRversion.Text = value; }
        }

        private void bOK_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
