// Stand-in for nauhaAssociate.exe, the Windows helper that registers .nauha files and nauha://
// links with the shell. These machines have no such registry: it writes the two registrations it
// was asked for into nauhaAssociate.txt beside itself.
using System;
using System.IO;

namespace nauhaAssociate
{
    class Program
    {
        static int Main(string[] args)
        {
            if (args.Length < 1) {
                Console.Error.WriteLine("usage: nauhaAssociate.exe \"<program path>\"");
                return 1;
            }
            String command = "\"" + args[0] + "\" \"%1\"";
            String here = Path.GetDirectoryName(typeof(Program).Assembly.Location);
            File.WriteAllText(Path.Combine(here, "nauhaAssociate.txt"),
                ".nauha " + command + "\nnauha:// " + command + "\n");
            return 0;
        }
    }
}
