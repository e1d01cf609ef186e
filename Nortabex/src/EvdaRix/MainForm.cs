using System;
using System.Drawing;
using System.Windows.Forms;
using AIS;
using Aspect;
using Nortabex.Pluggable;
using Nortabex.PluggableCoreLibrary;
using OpenGl;
using TCollection;
using V3d;
using Xw;

namespace Nortabex
{
    /// <summary>
    /// The main window: the OCC 3D view fills it, and each plug-in is one entry of its menu.
    /// </summary>
    public class MainForm : Form
    {
        private V3d_View m_V3dView;

        public MainForm()
        {
            Text = "EVDARIX";
            ClientSize = new Size(800, 600);
            View = new OCCControl.OCCControl { Dock = DockStyle.Fill };
            Menu = new MenuStrip { ShowItemToolTips = true };
            Controls.Add(View);
            Controls.Add(Menu);
            MainMenuStrip = Menu;
            InitViewer();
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

        public AIS_InteractiveContext Context { get; private set; }

        public V3d_View V3dView
        {
            get { return m_V3dView; }
        }

        /// <summary>
        /// Graphic driver, viewer with its lights, a view bound to the control's native window (an X window under
        /// Mono), and the AIS context that the plug-ins draw into.
        /// </summary>
        private void InitViewer()
        {
            Aspect_DisplayConnection display = new Aspect_DisplayConnection();
            V3d_Viewer viewer = new V3d_Viewer(new OpenGl_GraphicDriver(display), new TCollection_HExtendedString("Visu3D").ToExtString());
            viewer.SetDefaultLights();
            viewer.SetLightOn();
            m_V3dView = viewer.CreateView();
            Xw_Window window = new Xw_Window(display, View.Handle);
            m_V3dView.SetWindow(window);
            if (!window.IsMapped())
            {
                window.Map();
            }

            Context = new AIS_InteractiveContext(viewer);
            View.Paint += (s, e) => m_V3dView.Redraw();
            View.SizeChanged += (s, e) => m_V3dView.MustBeResized();
            // The view lets go of the native window while it still exists.
            View.HandleDestroyed += (s, e) => m_V3dView.Remove();
        }
    }
}
