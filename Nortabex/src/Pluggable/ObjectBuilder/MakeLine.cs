/*
 * Adds a fixed line to the drawing: the host hands in its presenter through SetPresenter, then
 * Execute builds an edge from the origin to (100, 50, 0), passes it to the presenter and asks it
 * to redraw. Execute relies on SetPresenter having been called first.
 */
extern alias OCC;
using OCC::BRepBuilderAPI;
using OCC::gp;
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
    /// The provider creates only classes that both carry this attribute and implement
    /// IObjectBuilder, so removing it hides this builder.
    /// </summary>
    [ObjectBuilderPlugIn("PluggableCoreLibrary - MakeLineOB")]
    public class MakeLine : IObjectBuilder
    {
        private IMainViewPresenter m_Presenter;

        /// <summary>
        /// Builds a line and hands it to the presenter, which draws it.
        /// </summary>
        public void Execute()
        {
            // The endpoints are fixed, giving a segment in the z = 0 plane about 111.8 units long
            // (sqrt(100² + 50²)).
            m_Presenter.AddShapeToDrawing(new BRepBuilderAPI_MakeEdge(new gp_Pnt(0, 0, 0), new gp_Pnt(100, 50, 0)).Edge());
            m_Presenter.DrawAll();
        }

        public Image GetImage()
        {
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
            // Stored for the drawing calls of Execute.
            m_Presenter = presenter;
        }

        public void Localize()
        {
        }
    }
}
