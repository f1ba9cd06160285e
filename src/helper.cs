/*
 * Prints debug text as one line on standard output.
 */
using System;

namespace armaar
{
    public static class helper
    {
        public static void dbg(String s)
        {
            Console.WriteLine(s);
        }
    }
}
