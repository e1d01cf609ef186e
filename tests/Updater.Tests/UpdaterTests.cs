/*
 * Tests an updater form and its executable under Mono. RunUpdate drives FormUpdater in the test
 * process by reflection: it fills private fields, invokes the running check and then the update
 * handler, and records every label text. RunProcess instead starts Updater.exe separately and
 * polls a condition. Tests share the machine registry key at KeyPath and the log beside the test
 * binaries.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Updater;
using Xunit;

namespace Updater.Tests
{
    public class UpdaterTests
    {
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        private const string KeyPath = @"SOFTWARE\Nortabex\EVDARIX 1.0.0";
        private static readonly string Dir = AppDomain.CurrentDomain.BaseDirectory;

        /// <summary>Runs an update with the given arguments in this process and returns every message shown.</summary>
        private static List<string> RunUpdate(string installer, string key, string lang)
        {
            FormUpdater form = new FormUpdater();
            // Each field name must match the private member exactly, or GetField returns null and
            // SetValue throws.
            typeof(FormUpdater).GetField("m_Installer", Private).SetValue(form, installer);
            typeof(FormUpdater).GetField("m_Key", Private).SetValue(form, key);
            typeof(FormUpdater).GetField("m_Lang", Private).SetValue(form, lang);
            Label label = (Label)typeof(FormUpdater).GetField("labelMessage", Private).GetValue(form);
            List<string> shown = new List<string>();
            // The handler is attached before either handler runs, so every intermediate message is
            // kept; the tests index into this list.
            label.TextChanged += (s, e) => shown.Add(label.Text);
            // Null sender and event arguments fill the standard event handler signature.
            typeof(FormUpdater).GetMethod("CheckEvdarixRunning", Private).Invoke(form, new object[] { null, null });
            typeof(FormUpdater).GetMethod("RunUpdater", Private).Invoke(form, new object[] { null, null });
            return shown;
        }

        private static string Installer(int exitCode)
        {
            // The exit code is in the file name so scripts for different codes do not overwrite
            // each other; Installer(1) writes installer1.sh ending in exit 1.
            string path = Path.Combine(Path.GetTempPath(), "installer" + exitCode + ".sh");
            File.WriteAllText(path, "#!/bin/sh\nexit " + exitCode + "\n");
            // Waiting for chmod ensures the script is executable before its path is returned.
            Process.Start("chmod", "+x " + path).WaitForExit();
            return path;
        }

        /// <summary>Starts Updater.exe and waits until <paramref name="done"/> holds, then closes it.</summary>
        private static bool RunProcess(string args, Func<bool> done)
        {
            Process p = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(Dir, "Updater.exe") + "\" " + args) { UseShellExecute = false });
            try
            {
                // Polls up to 200 times at 100 ms, about twenty seconds in all.
                for (int i = 0; i < 200 && !done(); i++)
                {
                    Thread.Sleep(100);
                }
                // One last check counts a condition met during the final sleep.
                return done();
            }
            finally
            {
                if (!p.HasExited)
                {
                    p.Kill();
                }
                // Waiting ensures the process is gone before later steps touch the shared key or
                // log.
                p.WaitForExit();
            }
        }

        [Fact]
        public void NoneInstallerReachesTheRegistryStep()
        {
            List<string> shown = RunUpdate("none", "KEY", "DE");
            Assert.Equal("Installer done", shown[1]);
            // Mono's file-backed registry has no access control: GetAccessControl throws, so the permission step fails.
            Assert.Equal("Setting registry key permissions failed.", shown[shown.Count - 1]);
            Assert.NotNull(Registry.LocalMachine.OpenSubKey(KeyPath));
        }

        [Fact]
        public void InstallerExitCodeDecidesTheOutcome()
        {
            Assert.Contains("Installer done", RunUpdate(Installer(0), "KEY", "FR"));
            List<string> failed = RunUpdate(Installer(1), "KEY", "");
            Assert.Equal("Installer failed.", failed[failed.Count - 1]);
            Assert.DoesNotContain("Installer done", failed);
        }

        [Fact]
        public void StartsWithoutArgumentsCreateTheKeyAndWithOneArgumentAreRefused()
        {
            // Removing the key first means its later presence proves the argument-free start
            // created it.
            if (Registry.LocalMachine.OpenSubKey(KeyPath) != null)
            {
                Registry.LocalMachine.DeleteSubKeyTree(KeyPath);
            }
            Assert.True(RunProcess("", () => Registry.LocalMachine.OpenSubKey(KeyPath) != null));

            string log = Path.Combine(Dir, "Updater.log");
            // Deleting the log keeps an older run's text from satisfying the condition.
            File.Delete(log);
            Assert.True(RunProcess("ONE", () => File.Exists(log) && File.ReadAllText(log).Contains("Wrong parameters")));
        }
    }
}
