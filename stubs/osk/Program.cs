// Stand-in for Windows' on-screen keyboard (osk.exe). It hands on to an on-screen keyboard that
// Debian serves (onboard or xvkbd) when one is installed, and stays running while it is open, so
// that the program's keyboard button finds it by its process name "osk".
using System;
using System.Diagnostics;
using System.IO;

namespace VELRIVEX.Stubs.Osk
{
    static class Program
    {
        static void Main(string[] args)
        {
            string self = typeof(Program).Assembly.Location;
            // Mono names a process after its assembly only when it was started as "mono osk.exe".
            if (Process.GetCurrentProcess().ProcessName != "osk")
            {
                Process.Start(new ProcessStartInfo("mono", "\"" + self + "\"") { UseShellExecute = false });
                return;
            }
            foreach (string keyboard in new[] { "/usr/bin/onboard", "/usr/bin/xvkbd" })
            {
                if (File.Exists(keyboard))
                {
                    Process.Start(new ProcessStartInfo(keyboard) { UseShellExecute = false }).WaitForExit();
                    return;
                }
            }
            System.Threading.Thread.Sleep(TimeSpan.FromMinutes(10));
        }
    }
}
