/*
 * Tests plug-in discovery from a Plugins folder under the current directory, and that the main
 * form lists what was found. Each test points the current directory at a fresh temporary folder
 * before calling Reload, because ObjectBuilderHostProvider scans relative to it and keeps the
 * result in a static list.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Nortabex.Pluggable;
using Nortabex.Pluggable.Attributes;
using Nortabex.PluggableCoreLibrary;
using Xunit;

namespace Nortabex.Tests
{
    /// <summary>Marked as a plug-in but without the interface: the scan must skip it.</summary>
    [ObjectBuilderPlugIn("no interface")]
    public class MarkedWithoutInterface
    {
    }

    [Collection("CurrentDirectory")]
    public class PluginHostTests
    {
        /// <summary>A working folder whose Plugins/ holds the MakeLine plug-in (as the build lays it out) and this test assembly.</summary>
        internal static string PluginFolder()
        {
            // Format "N" gives 32 hex digits without hyphens, so each call makes a new folder
            // name.
            string dir = Path.Combine(Path.GetTempPath(), "nortabex-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dir, "Plugins"));
            string bin = AppDomain.CurrentDomain.BaseDirectory;
            File.Copy(Path.Combine(bin, "MakeLine.dll"), Path.Combine(dir, "Plugins", "MakeLine.dll"));
            // Copying the test assembly puts MarkedWithoutInterface in the scanned folder, so the
            // scan meets a marked type it has to pass over.
            File.Copy(Path.Combine(bin, "Nortabex.Tests.dll"), Path.Combine(dir, "Plugins", "Nortabex.Tests.dll"));
            return dir;
        }

        [Fact]
        public void FindsMakeLineWithItsResourcesAndReloadRefillsTheSameList()
        {
            Environment.CurrentDirectory = PluginFolder();
            Assert.True(ObjectBuilderHostProvider.PluginDirExists);
            ObjectBuilderHostProvider.Reload();
            var builders = ObjectBuilderHostProvider.ObjectBuilders;

            // Single fails unless exactly one builder was found, which shows the marked class
            // without the interface was skipped.
            ObjectBuilderHost makeLine = Assert.Single(builders);
            Assert.Equal("Line", makeLine.MenuEntry());
            Assert.Equal("Draws a line", makeLine.GetTooltip());
            Assert.Equal(16, makeLine.GetImage().Width);

            // A second Reload must refill the same list object rather than replace it or append to
            // it, so holders of the old reference see one entry.
            ObjectBuilderHostProvider.Reload();
            Assert.Same(builders, ObjectBuilderHostProvider.ObjectBuilders);
            Assert.Single(builders);
        }

        [Fact]
        public void WithoutPluginsFolderThereIsNone()
        {
            string dir = Path.Combine(Path.GetTempPath(), "nortabex-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            Environment.CurrentDirectory = dir;
            Assert.False(ObjectBuilderHostProvider.PluginDirExists);
            // With no Plugins folder, Reload throws instead of returning an empty list.
            Assert.Throws<DirectoryNotFoundException>(() => ObjectBuilderHostProvider.Reload());
        }
    }

    [Collection("CurrentDirectory")]
    public class MainFormTests
    {
        [Fact]
        public void ListsMakeLineAndTheViewTakesFocusOnMouseDown()
        {
            Environment.CurrentDirectory = PluginHostTests.PluginFolder();
            ObjectBuilderHostProvider.Reload();
            using (MainForm form = new MainForm())
            {
                ToolStripItem item = (ToolStripItem)Assert.Single(form.Menu.Items);
                Assert.Equal("Line", item.Text);
                Assert.Equal("Draws a line", item.ToolTipText);
                Assert.NotNull(item.Image);

                // The text box takes focus first, so the view can only become focused afterward
                // through the mouse-down handling.
                TextBox other = new TextBox();
                form.Controls.Add(other);
                form.Show();
                other.Focus();
                // OnMouseDown is protected, so it is reached through reflection; the event is a
                // single left click at (10, 10) with no wheel delta.
                typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(form.View, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0) });
                Assert.True(form.View.Focused);
            }
        }
    }
}
