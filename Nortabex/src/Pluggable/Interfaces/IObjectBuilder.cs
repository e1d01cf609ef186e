using System.Drawing;
using System.Windows.Forms;


namespace Nortabex.Pluggable.Interfaces
{
    /// <summary>
    /// Interface that should be implemented by a plug-in class.
    /// </summary>
    public interface IObjectBuilder
    {
        /// <summary>
        /// Executes the new functionality.
        /// </summary>
        void Execute();
        /// <summary>
        /// Returns the image of the plug-in.
        /// </summary>
        /// <returns></returns>
        Image GetImage();
        /// <summary>
        /// Returns the tooltip text of the plug-in.
        /// </summary>
        /// <returns></returns>
        string GetTooltip();
        /// <summary>
        /// Returns the menu entry for the plug-in.
        /// </summary>
        /// <returns></returns>
        string MenuEntry();
        /// <summary>
        /// Returns the data object of the plug-in.
        /// </summary>
        /// <returns></returns>
        object GetDataObject();
        /// <summary>
        /// Returns the user control of the plug-in.
        /// </summary>
        /// <returns></returns>
        Control GetUserControl();
        /// <summary>
        /// Sets the presenter for aggregation.
        /// </summary>
        /// <param name="presenter"></param>
        void SetPresenter(IMainViewPresenter presenter);
        /// <summary>
        /// Localizes the tooltip and menu text.
        /// </summary>
        void Localize();
    }

}
