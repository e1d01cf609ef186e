/*
 * Checks that the main window draws shapes. A box added through the presenter is displayed once,
 * redrawing keeps that count, and the Line menu entry adds one more displayed object.
 */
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
    /// <summary>
    /// Every class in this collection changes Environment.CurrentDirectory, which is process-wide,
    /// and xUnit runs tests of one collection one at a time.
    /// </summary>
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
                // The modulo closes the loop: for i = 3 the edge runs from p[3] back to p[0].
                wire.Add(new BRepBuilderAPI_MakeEdge(p[i], p[(i + 1) % 4]).Edge());
            }
            TopoDS_Shape face = new BRepBuilderAPI_MakeFace(wire.Wire()).Shape();
            return new BRepPrimAPI_MakePrism(face, new gp_Vec(0, 0, 10), false).Shape();
        }

        /// <summary>
        /// Counts the context's displayed objects by filling a fresh list and reading its size.
        /// </summary>
        private static int Displayed(AIS_InteractiveContext context)
        {
            AIS_ListOfInteractive list = new AIS_ListOfInteractive();
            context.DisplayedObjects(list);
            return list.Extent();
        }

        [Fact]
        public void ShapesAddedThroughThePresenterAndByMakeLineAreDisplayed()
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
                // DrawAll and SetupDrawingList must not add objects, so the count stays at one.
                presenter.DrawAll();
                presenter.SetupDrawingList();
                Assert.Equal(1, Displayed(form.Context));

                // Choosing "Line": MakeLine, loaded from Plugins/ and handed this window's presenter, draws one more object.
                form.Menu.Items[0].PerformClick();
                Assert.Equal(2, Displayed(form.Context));
            }
        }
    }
}
