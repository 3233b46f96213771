/*
 * Example host: does what the CAD program does when it loads the add-in. It takes the host name
 * (acad, icad, zwcad or bcad; acad when none is given) and calls the add-in's start.
 */
using System;

namespace ExampleHost
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            VVSDirectUI.VVSUIClass.StartUp(args.Length > 0 ? args[0] : "acad");
        }
    }
}
