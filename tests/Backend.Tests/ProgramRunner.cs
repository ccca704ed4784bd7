/*
 * Starts a built program under Mono, finding the repository root by walking up from the test
 * assembly's folder to the one holding Directory.Build.props. Tests read its redirected console
 * output line by line with WaitFor and send Enter through PressEnter. Dispose kills the program if
 * it has not ended.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace Backend.Tests
{
    /// <summary>Starts a built program of this repository under Mono and reads its console.</summary>
    sealed class ProgramRunner : IDisposable
    {
        public readonly Process Process;
        public readonly StringWriter Output = new StringWriter();

        public ProgramRunner(string relativeExePath)
        {
            string exe = Path.Combine(RepositoryRoot(), relativeExePath);
            // The path is quoted so a folder name with spaces stays one argument; the program runs
            // in its own folder.
            var info = new ProcessStartInfo("mono", "\"" + exe + "\"")
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                WorkingDirectory = Path.GetDirectoryName(exe)
            };
            Process = Process.Start(info);
        }

        public static string RepositoryRoot()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "Directory.Build.props")))
                dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
            return dir;
        }

        /// <summary>Reads lines until one contains the text; fails when the program ends first.</summary>
        public void WaitFor(string text)
        {
            string line;
            // ReadLine blocks until a line arrives and returns null once the program closes its
            // output.
            while ((line = Process.StandardOutput.ReadLine()) != null)
            {
                Output.WriteLine(line);
                if (line.Contains(text)) return;
            }
            throw new InvalidOperationException("Program ended before \"" + text + "\":\n" + Output);
        }

        public void PressEnter()
        {
            Process.StandardInput.WriteLine();
        }

        public void Dispose()
        {
            if (!Process.HasExited) Process.Kill();
            Process.Dispose();
        }
    }
}
