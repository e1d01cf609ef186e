using System.Collections.Generic;
using System.Globalization;
using Nortabex.Pluggable.Interfaces;

namespace Nortabex
{
    /// <summary>
    /// Hands the plug-ins the main window's drawing: the shapes they add are kept in the drawing list.
    /// </summary>
    public class MainViewPresenter : IMainViewPresenter
    {
        private readonly MainForm m_View;
        private readonly List<object> m_Shapes = new List<object>();

        public MainViewPresenter(MainForm view)
        {
            m_View = view;
        }

        public IList<object> Shapes
        {
            get { return m_Shapes; }
        }

        public object GetCurrentAISContext()
        {
            return null;
        }

        public CultureInfo CurrentCulture
        {
            get { return CultureInfo.CurrentUICulture; }
        }

        public void AddShapeToDrawing(object shape)
        {
            m_Shapes.Add(shape);
        }

        public void DrawAll()
        {
            m_View.View.Invalidate();
        }

        public void SetupDrawingList()
        {
            DrawAll();
        }
    }
}
