/*
 * Creates a linked pseudo-terminal pair with socat in a fresh temp folder and starts
 * TrackerStandIn.exe under mono on the "device" end. The "program" end is left for the code under
 * test. Dispose stops both processes and then deletes the folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace BellaTra.Tests
{
    /// <summary>
    /// A socat pseudo-terminal pair with the stand-in device on one end; Port names the end the
    /// program opens.
    /// </summary>
    internal sealed class StandInDevice : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private readonly Process socat, device;

        public StandInDevice()
        {
            Directory.CreateDirectory(folder);
            string end = Path.Combine(folder, "device");
            socat = Process.Start("socat", "pty,raw,echo=0,link=" + end + " pty,raw,echo=0,link=" + Port);
            // Polls up to 100 times at 50 ms, about 5 seconds, for both links to appear, and
            // carries on even if they never do.
            for (int i = 0; i < 100 && !(File.Exists(end) && File.Exists(Port)); i++)
            {
                Thread.Sleep(50);
            }
            device = Process.Start("mono", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TrackerStandIn.exe") + " " + end);
        }

        public string Port
        {
            get { return Path.Combine(folder, "program"); }
        }

        public void Dispose()
        {
            device.Kill();
            socat.Kill();
            // Waits for both processes to exit before deleting the folder that holds their links.
            device.WaitForExit();
            socat.WaitForExit();
            Directory.Delete(folder, true);
        }
    }
}
