using System;
using AIS;
using BRepBuilderAPI;
using BRepPrimAPI;
using gp;
using Nortabex.Pluggable;
using Nortabex.PluggableCoreLibrary;
using TopoDS;
using Xunit;

namespace Nortabex.Tests
{
    [Collection("CurrentDirectory")]
    public class MainViewTests
    {
        /// <summary>A 40 x 20 x 10 box, made as the prism of a rectangle.</summary>
        internal static TopoDS_Shape Box()
        {
            gp_Pnt[] p = { new gp_Pnt(0, 0, 0), new gp_Pnt(40, 0, 0), new gp_Pnt(40, 20, 0), new gp_Pnt(0, 20, 0) };
            BRepBuilderAPI_MakeWire wire = new BRepBuilderAPI_MakeWire();
            for (int i = 0; i < 4; i++)
            {
                wire.Add(new BRepBuilderAPI_MakeEdge(p[i], p[(i + 1) % 4]).Edge());
            }
            TopoDS_Shape face = new BRepBuilderAPI_MakeFace(wire.Wire()).Shape();
            return new BRepPrimAPI_MakePrism(face, new gp_Vec(0, 0, 10), false).Shape();
        }

        private static int Displayed(AIS_InteractiveContext context)
        {
            AIS_ListOfInteractive list = new AIS_ListOfInteractive();
            context.DisplayedObjects(list);
            return list.Extent();
        }

        [Fact]
        public void ShapesAddedThroughThePresenterAreDisplayedInThePluginsContext()
        {
            Environment.CurrentDirectory = PluginHostTests.PluginFolder();
            ObjectBuilderHostProvider.Reload();
            using (MainForm form = new MainForm())
            {
                form.Show();
                MainViewPresenter presenter = form.Presenter;
                Assert.Equal(0, Displayed(form.Context));

                presenter.AddShapeToDrawing(Box());
                Assert.Equal(1, Displayed(form.Context));
                presenter.DrawAll();
                presenter.SetupDrawingList();
                Assert.Equal(1, Displayed(form.Context));

                // MakeLine keeps the presenter the window handed it: the same context object.
                object plugin = typeof(ObjectBuilderHost).GetField("m_ObjectBuilder", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .GetValue(ObjectBuilderHostProvider.ObjectBuilders[0]);
                object handed = plugin.GetType().GetField("m_Presenter", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(plugin);
                Assert.Same(form.Context, ((Pluggable.Interfaces.IMainViewPresenter)handed).GetCurrentAISContext());
            }
        }
    }
}
