using System;
using System.Windows.Forms;

namespace armaar
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Application.Run(new A2AAR(args));
        }
    }
}
