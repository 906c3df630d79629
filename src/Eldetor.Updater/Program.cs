/*
 * Launches the GUI executable stored beside the entry assembly and waits for it, unless another
 * instance has already created the named mutex.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;

namespace Eldetor.Updater;

public static class Program
{
    [STAThread]
    static void Main(string[] args)
    {
        bool createdNew;
        var mutexName = "Eldetor.Updater.Mutex";

        // createdNew is false when the named mutex already exists, so a second launch skips Run
        // and exits.
        using (var mutex = new Mutex(true, mutexName, out createdNew))
        {
            if (createdNew)
            {
                Run();
            }
        }
    }

    private static void Run()
    {
        var path = Assembly.GetEntryAssembly().Location;
        var directory = Path.GetDirectoryName(path);
        var exe = Path.Combine(directory, "Eldetor.Updater.Gui.exe");
        // Waiting here keeps the mutex held until the GUI closes.
        Process.Start(new ProcessStartInfo { FileName = exe }).WaitForExit();
    }
}
