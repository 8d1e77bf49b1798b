using System;
using System.Diagnostics;
using System.Threading;

namespace MelnoLia.WinSystem
{
    /// <summary>
    /// Starts what lies outside the program: web pages, files with their application, folders in
    /// the file manager, shell commands. Enqueued commands run one after another on a background
    /// thread, so a slow start does not hold up the window.
    /// </summary>
    public static class Launcher
    {
        private static readonly object queueLock = new object();

        public static void LaunchURL(string url)
        {
            EnqueueCommand(new InetLauncherCommand(url));
        }

        public static void LaunchFile(string fileName)
        {
            Open(fileName);
        }

        /// <summary>
        /// Hands a web address, file or folder to the system's opener: the shell on Windows,
        /// xdg-open elsewhere (Mono's shell execute does not reach it).
        /// </summary>
        internal static void Open(string target)
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                Process.Start(new ProcessStartInfo("xdg-open", "\"" + target + "\"") { UseShellExecute = false });
            else
                Process.Start(new ProcessStartInfo(target) { UseShellExecute = true });
        }

        public static void EnqueueCommand(LauncherCommand command)
        {
            ThreadPool.QueueUserWorkItem(delegate {
                lock (queueLock) {
                    try {
                        command.Execute();
                    } catch (Exception x) {
                        Trace.WriteLine("Launcher: " + x.Message);
                    }
                }
            });
        }
    }

    public abstract class LauncherCommand
    {
        public abstract void Execute();
    }

    /// <summary>Opens a web address in the default browser.</summary>
    public class InetLauncherCommand : LauncherCommand
    {
        private readonly string url;
        public InetLauncherCommand(string url) { this.url = url; }
        public override void Execute() { Launcher.Open(url); }
    }

    /// <summary>Shows a folder (or the folder of a file) in the file manager.</summary>
    public class NetPathExplorerLauncherCommand : LauncherCommand
    {
        private readonly string path;
        public NetPathExplorerLauncherCommand(string path) { this.path = path; }
        public override void Execute() { Launcher.Open(path); }
    }

    /// <summary>Runs a command line in the system shell.</summary>
    public class DOSShellLauncherCommand : LauncherCommand
    {
        private readonly string commandLine;
        public DOSShellLauncherCommand(string commandLine) { this.commandLine = commandLine; }
        public override void Execute()
        {
            bool windows = Environment.OSVersion.Platform == PlatformID.Win32NT;
            Process.Start(new ProcessStartInfo(windows ? "cmd.exe" : "/bin/sh", (windows ? "/c " : "-c ") + "\"" + commandLine.Replace("\"", "\\\"") + "\"") { UseShellExecute = false, CreateNoWindow = true });
        }
    }

    /// <summary>Starts the system's task manager (process monitor) with the given arguments.</summary>
    public class TaskManagerLauncherCommand : LauncherCommand
    {
        private readonly string arguments;
        public TaskManagerLauncherCommand(string arguments) { this.arguments = arguments; }
        public override void Execute()
        {
            bool windows = Environment.OSVersion.Platform == PlatformID.Win32NT;
            Process.Start(new ProcessStartInfo(windows ? "taskmgr.exe" : "top", arguments) { UseShellExecute = !windows });
        }
    }
}
