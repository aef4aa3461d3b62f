/*
 * Starts socat with two raw, no-echo pseudo-terminals linked under a fresh temporary folder, one
 * end for the program and one for the robot. The constructor waits up to five seconds for both
 * links to appear and asserts that they did; Dispose kills socat.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace CytaNo.Tests
{
    /// <summary>A socat pseudo-terminal pair standing in for the Bluetooth serial link: the program's end and the robot's end.</summary>
    sealed class PtyPair : IDisposable
    {
        readonly Process socat;

        public PtyPair()
        {
            // A new GUID per pair keeps pairs created in the same run from sharing link paths.
            string dir = Path.Combine(Path.GetTempPath(), "cytano-pty-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            ProgramEnd = Path.Combine(dir, "program");
            RobotEnd = Path.Combine(dir, "robot");
            socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + ProgramEnd + " pty,raw,echo=0,link=" + RobotEnd) { UseShellExecute = false });
            Assert.True(ModalBoxes.WaitFor(() => File.Exists(ProgramEnd) && File.Exists(RobotEnd)));
        }

        public string ProgramEnd { get; private set; }
        public string RobotEnd { get; private set; }

        public void Dispose()
        {
            socat.Kill();
        }
    }
}
