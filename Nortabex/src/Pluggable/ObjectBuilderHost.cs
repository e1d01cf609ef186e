using System.Drawing;
using System.Windows.Forms;
using Nortabex.Pluggable.Interfaces;


namespace Nortabex.Pluggable
{
    /// <summary>
    /// This class aggregates the plug-in.
    /// </summary>
    public class ObjectBuilderHost 
    {
        /// <summary>
        /// Set once in the constructor; every member forwards to it without a null check, so a null
        /// builder fails on first use.
        /// </summary>
        private IObjectBuilder m_ObjectBuilder;

        /// <summary>
        /// Constructor for the object builder.
        /// </summary>
        /// <param name="objectBuilder">The object builder that is going to be aggregated.</param>
        public ObjectBuilderHost(IObjectBuilder objectBuilder)
        {
            // A null builder is accepted here and only fails later, when a forwarding member
            // dereferences it.
            m_ObjectBuilder = objectBuilder;
        }

        /// <summary>
        /// Calls the plug-in.
        /// </summary>
        public void Execute()
        {
            m_ObjectBuilder.Execute();
        }
        /// <summary>
        /// Gets the image of the plug-in.
        /// </summary>
        /// <returns></returns>
        public Image GetImage()
        {
            return m_ObjectBuilder.GetImage();
        }
        /// <summary>
        /// Gets the tooltip of the plug-in.
        /// </summary>
        /// <returns></returns>
        public string GetTooltip()
        {
            return m_ObjectBuilder.GetTooltip();
        }
        /// <summary>
        /// Gets the plug-in specific text for the plug-in
        /// </summary>
        /// <returns></returns>
        public string MenuEntry()
        {
            return m_ObjectBuilder.MenuEntry();
        }
        /// <summary>
        /// Gets the data object for the plug-in.
        /// </summary>
        /// <returns></returns>
        public object GetDataObject()
        {
            // May return null; the built-in line tool has no data object.
            return m_ObjectBuilder.GetDataObject();
        }
        /// <summary>
        /// Gets the user control for the GUI (optional)
        /// </summary>
        /// <returns></returns>
        public Control GetUserControl()
        {
            // May return null when the plug-in has no settings panel, so the window must handle a
            // missing control.
            return m_ObjectBuilder.GetUserControl();
        }
        /// <summary>
        /// Sets up the presenter: Interface between the aggregated classes.
        /// </summary>
        /// <param name="presenter"></param>
        public void SetPresenter(IMainViewPresenter presenter)
        {
            // Pass the presenter before Execute so the plug-in can add shapes and redraw through
            // it.
            m_ObjectBuilder.SetPresenter(presenter);
        }
        /// <summary>
        /// Localize the plug-in.
        /// </summary>
        public void Localize()
        {
            m_ObjectBuilder.Localize();
        }
    }
}
