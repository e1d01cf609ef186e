using System.Globalization;


namespace Nortabex.Pluggable.Interfaces
{
    /// <summary>
    /// Interface that can be used to aggregate the plug-in.
    /// </summary>
    public interface IMainViewPresenter
    {
        /// <summary>
        /// Gets the current AIS context of the framework.
        /// </summary>
        /// <returns></returns>
        object GetCurrentAISContext();
        /// <summary>
        /// Gets the current culture of the framework.
        /// </summary>
        CultureInfo CurrentCulture
        {
            // Plug-ins read this to pick the language for their tooltip and menu text when
            // Localize is called.
            get;
        }
        
        #region drawing methods
        /// <summary>
        /// Adds the generated shape to the list of shapes
        /// </summary>
        /// <param name="shape">the object that the plugin generated</param>
        void AddShapeToDrawing(object shape);
        /// <summary>
        /// Call to tell the graphics model to update itself with the rendering context
        /// </summary>
        void DrawAll();
        /// <summary>
        /// Refreshes the object list of the graphics
        /// </summary>
        void SetupDrawingList();
        #endregion
    }
}
