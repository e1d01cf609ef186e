using System.Drawing;
using System.Windows.Forms;
using Nortabex.Pluggable;
using Nortabex.PluggableCoreLibrary;

namespace Nortabex
{
    /// <summary>
    /// The main window: the 3D view fills it, and each plug-in is one entry of its menu.
    /// </summary>
    public class MainForm : Form
    {
        public MainForm()
        {
            Text = "EVDARIX";
            ClientSize = new Size(800, 600);
            View = new OCCControl.OCCControl { Dock = DockStyle.Fill };
            Menu = new MenuStrip { ShowItemToolTips = true };
            Controls.Add(View);
            Controls.Add(Menu);
            MainMenuStrip = Menu;
            Presenter = new MainViewPresenter(this);

            if (ObjectBuilderHostProvider.PluginDirExists)
            {
                foreach (ObjectBuilderHost host in ObjectBuilderHostProvider.ObjectBuilders)
                {
                    host.SetPresenter(Presenter);
                    host.Localize();
                    ObjectBuilderHost plugin = host;
                    ToolStripMenuItem item = new ToolStripMenuItem(host.MenuEntry(), host.GetImage(), (s, e) => plugin.Execute());
                    item.ToolTipText = host.GetTooltip();
                    Menu.Items.Add(item);
                }
            }
        }

        public OCCControl.OCCControl View { get; }

        public new MenuStrip Menu { get; }

        public MainViewPresenter Presenter { get; }
    }
}
