using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Xml.Linq;

namespace DirectoryTool.Tests
{
    /// <summary>
    /// The program started as a user starts it (mono DirectoryTool.exe [argument]) on the tests'
    /// display, with a home folder of its own, so that its registry (~/.mono/registry) and temp
    /// folder are its own. Its windows are found with xdotool and closed as a window manager
    /// closes them (WM_DELETE_WINDOW), so that the program's FormClosing runs.
    /// </summary>
    public sealed class ProgramRun : IDisposable
    {
        public string Home { get; } = Path.Combine(Path.GetTempPath(), "dt-home-" + Guid.NewGuid().ToString("N"));
        public string Temp => Path.Combine(Home, "tmp");
        private Process process;

        public ProgramRun()
        {
            Directory.CreateDirectory(Temp);
        }

        public void Start(string argument = "")
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            var info = new ProcessStartInfo("mono", "DirectoryTool.exe " + argument) { WorkingDirectory = dir, UseShellExecute = false };
            info.EnvironmentVariables["HOME"] = Home;
            info.EnvironmentVariables["TMPDIR"] = Temp;
            info.EnvironmentVariables["MONO_IOMAP"] = "all";
            info.EnvironmentVariables["DIRTOOL_STUB_LOG"] = Path.Combine(Home, "stubs.log");
            info.EnvironmentVariables["PATH"] = Path.GetFullPath(Path.Combine(dir, "../../../../../stubs/bin")) + ":" + Environment.GetEnvironmentVariable("PATH");
            process = Process.Start(info);
        }

        /// <summary>
        /// The ids of the windows whose title matches the regular expression, waiting up to the
        /// given time for one.
        /// </summary>
        public string[] Windows(string title, int milliseconds = 30000)
        {
            var watch = Stopwatch.StartNew();
            while (true)
            {
                var xdotool = Process.Start(new ProcessStartInfo("xdotool", "search --name \"" + title + "\"") { UseShellExecute = false, RedirectStandardOutput = true });
                string[] ids = xdotool.StandardOutput.ReadToEnd().Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
                xdotool.WaitForExit();
                if (ids.Length > 0 || watch.ElapsedMilliseconds > milliseconds)
                    return ids;
                Thread.Sleep(250);
            }
        }

        public static string Xdotool(string arguments)
        {
            var xdotool = Process.Start(new ProcessStartInfo("xdotool", arguments) { UseShellExecute = false, RedirectStandardOutput = true });
            string output = xdotool.StandardOutput.ReadToEnd();
            xdotool.WaitForExit();
            return output;
        }

        /// <summary>
        /// Closes the windows of that title and waits for the program to end.
        /// </summary>
        public void Close(string title)
        {
            IntPtr display = XOpenDisplay(null);
            foreach (string window in Windows(title))
            {
                var message = new XClientMessageEvent
                {
                    type = 33, // ClientMessage
                    window = (IntPtr)long.Parse(window),
                    message_type = XInternAtom(display, "WM_PROTOCOLS", false),
                    format = 32,
                    l0 = XInternAtom(display, "WM_DELETE_WINDOW", false),
                };
                XSendEvent(display, message.window, false, IntPtr.Zero, ref message);
            }
            XFlush(display);
            XCloseDisplay(display);
            process.WaitForExit(30000);
        }

        /// <summary>
        /// A value of the program's registry, as Mono keeps it on disk; null when absent.
        /// </summary>
        public string Registry(string section, string name)
        {
            string file = Path.Combine(Home, ".mono/registry/CurrentUser/software/dirtoolnet", section.ToLowerInvariant(), "values.xml");
            if (!File.Exists(file))
                return null;
            return XDocument.Load(file).Root.Elements("value").FirstOrDefault(v => (string)v.Attribute("name") == name)?.Value;
        }

        /// <summary>
        /// Sets an Int32 value in the program's registry before it starts.
        /// </summary>
        public void SetRegistry(string section, string name, int value)
        {
            string folder = Path.Combine(Home, ".mono/registry/CurrentUser/software/dirtoolnet", section.ToLowerInvariant());
            string file = Path.Combine(folder, "values.xml");
            Directory.CreateDirectory(folder);
            XDocument doc = File.Exists(file) ? XDocument.Load(file) : new XDocument(new XElement("values"));
            doc.Root.Add(new XElement("value", new XAttribute("name", name), new XAttribute("type", "int"), value));
            doc.Save(file);
        }

        public void Dispose()
        {
            if (process != null && !process.HasExited)
                process.Kill();
            try { Directory.Delete(Home, true); } catch (IOException) { }
        }

        [StructLayout(LayoutKind.Sequential, Size = 192)]
        private struct XClientMessageEvent
        {
            public int type;
            public IntPtr serial;
            public int send_event;
            public IntPtr display;
            public IntPtr window;
            public IntPtr message_type;
            public int format;
            public IntPtr l0;
        }

        [DllImport("libX11.so.6")] private static extern IntPtr XOpenDisplay(string name);
        [DllImport("libX11.so.6")] private static extern IntPtr XInternAtom(IntPtr display, string name, bool onlyIfExists);
        [DllImport("libX11.so.6")] private static extern int XSendEvent(IntPtr display, IntPtr window, bool propagate, IntPtr mask, ref XClientMessageEvent message);
        [DllImport("libX11.so.6")] private static extern int XFlush(IntPtr display);
        [DllImport("libX11.so.6")] private static extern int XCloseDisplay(IntPtr display);
    }
}
