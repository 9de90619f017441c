// Stand-in for the driver setup programs (delib-setup_x64.exe, delib-setup.exe), which can't be
// had here. It prints the file name it was started as and its arguments, then exits 0.
using System;
using System.IO;
using System.Reflection;

class SetupStub
{
    static int Main(string[] args)
    {
        Console.WriteLine(Path.GetFileName(Assembly.GetEntryAssembly().Location) + " " + string.Join(" ", args));
        return 0;
    }
}
