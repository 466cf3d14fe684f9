// Stand-in for the programs the editor starts but does not ship: the error manager SVError.exe,
// which ErrorLogging starts with the path of the save that failed to load, and the Updater.exe that
// an update downloads. It prints the name it runs under and the arguments it was given.
using System;
using System.IO;
using System.Reflection;

namespace StandIn
{
    static class Program
    {
        static void Main(string[] args)
        {
            Console.WriteLine(Path.GetFileName(Assembly.GetEntryAssembly().Location) + " ran with: " + string.Join(" ", args));
        }
    }
}
