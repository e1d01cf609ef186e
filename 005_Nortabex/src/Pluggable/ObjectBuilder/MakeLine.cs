using Nortabex.Pluggable.Interfaces;
using Nortabex.Pluggable.Attributes;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using Nortabex.Pluggable.ObjectBuilder;
using Nortabex.PluggableCoreLibrary.ObjectBuilder;


namespace Nortabex.Pluggable.ObjectBuilder
{
    /// <summary>
    /// This attribute plus the interface is what makes the host scan pick up and instantiate this
    /// class.
    /// </summary>
    [ObjectBuilderPlugIn("PluggableCoreLibrary - MakeLineOB")]
    public class MakeLine : IObjectBuilder
    {
        private IMainViewPresenter m_Presenter;

        /// <summary>
        /// Does nothing yet, so choosing the line tool has no effect.
        /// </summary>
        public void Execute()
        {
        }

        public Image GetImage()
        {
            // Icon, tooltip and menu text come from the embedded resources, so their language
            // follows the resource culture in use.
            return Resource1.line;
        }

        public string GetTooltip()
        {
            return Resource1.Tooltip;
        }

        public string MenuEntry()
        {
            return Resource1.MenuText;
        }

        public object GetDataObject()
        {
            return null;
        }

        public Control GetUserControl()
        {
            return null;
        }

        public void SetPresenter(IMainViewPresenter presenter)
        {
            // Stored for later drawing calls; nothing reads it yet.
            m_Presenter = presenter;
        }

        public void Localize()
        {
        }
    }
}
