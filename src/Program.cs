using System;
using System.Windows.Forms;

namespace armaar
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            // The units list shows its groups only with visual styles.
            Application.EnableVisualStyles();
            Application.Run(new A2AAR(args));
        }
    }
}
