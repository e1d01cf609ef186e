/*
 * Gives plug-ins the main window's AIS context and UI culture, and shows the shapes they pass in.
 * Each added shape is recorded and displayed without a redraw until DrawAll fits the view and
 * updates the viewer. SetupDrawingList clears the context and shows every recorded shape again.
 */
using System.Collections.Generic;
using System.Globalization;
using AIS;
using Nortabex.Pluggable.Interfaces;
using TopoDS;

namespace Nortabex
{
    /// <summary>
    /// Hands the plug-ins the main window's AIS context; the shapes they add are kept in the drawing list.
    /// </summary>
    public class MainViewPresenter : IMainViewPresenter
    {
        private readonly MainForm m_View;
        private readonly List<AIS_Shape> m_Shapes = new List<AIS_Shape>();

        public MainViewPresenter(MainForm view)
        {
            m_View = view;
        }

        public object GetCurrentAISContext()
        {
            return m_View.Context;
        }

        public CultureInfo CurrentCulture
        {
            get { return CultureInfo.CurrentUICulture; }
        }

        public void AddShapeToDrawing(object shape)
        {
            // The cast throws InvalidCastException for anything that is not a TopoDS_Shape.
            AIS_Shape aisShape = new AIS_Shape((TopoDS_Shape)shape);
            m_Shapes.Add(aisShape);
            // Passing false leaves the redraw for later, so many shapes can be added before
            // DrawAll updates the viewer once.
            m_View.Context.Display(aisShape, false);
        }

        public void DrawAll()
        {
            m_View.V3dView.FitAll(0.01, false);
            m_View.Context.UpdateCurrentViewer();
        }

        public void SetupDrawingList()
        {
            m_View.Context.RemoveAll(false);
            foreach (AIS_Shape aisShape in m_Shapes)
            {
                m_View.Context.Display(aisShape, false);
            }
        }
    }
}
