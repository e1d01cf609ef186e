/*
 * Converts between topological shapes and edges, 3D curve adaptors, and 2D curves on the plane
 * held in Settings. The 3D-to-2D methods build a temporary edge from the adaptor's curve and
 * range, place it on a face made from Settings.Plane and read its 2D curve there. The shape
 * methods collect edges and wrap their curves as adaptors, and the reverse methods build one edge
 * per adaptor. The list methods call the single-item methods in input order.
 */
using System;
using System.Collections.Generic;
using Geom;
using Geom2d;
using Geom2dAdaptor;
using gp;
using TopoDS;
using BRepBuilderAPI;
using TopExp;
using TopAbs;
using TopLoc;
using BRepAdaptor;
using GeomAdaptor;
using Adaptor3d;
using Adaptor2d;

namespace Nortabex.OCCTools.Tools
{
    public class Converter
    {
        /// <summary>
        /// Default settings. Plane is the only value used here, and callers cannot replace the
        /// object because the property has no setter.
        /// </summary>
        private Settings m_Settings = new Settings();
        
        public Settings Settings
        { 
            get { return m_Settings; } 
        }

        public List<Geom2d_Curve> GeomAdaptorsToGeom2D(List<GeomAdaptor_Curve> GeomAdaptorCurves)
        {
            List<Geom2d_Curve> Geom2dCurves = new List<Geom2d_Curve>();

            foreach (GeomAdaptor_Curve curve in GeomAdaptorCurves)
            {
                Geom2dCurves.Add(GeomAdaptorToGeom2D(curve));
            }

            return Geom2dCurves;
        }

        public Geom2d_Curve GeomAdaptorToGeom2D(GeomAdaptor_Curve GeomAdaptorCurve)
        {
            // The edge is built on the adaptor's underlying curve over the adaptor's range, so the
            // 2D result covers only that trimmed part.
            TopoDS_Edge TempEdge = new BRepBuilderAPI_MakeEdge(GeomAdaptorCurve.Curve(), GeomAdaptorCurve.FirstParameter(), GeomAdaptorCurve.LastParameter()).Edge();

            // The face is unbounded on Settings.Plane, and BRepAdaptor_Curve2d reads the edge's 2D
            // curve on that face's surface.
            Geom2dAdaptor_Curve TempCurve = new BRepAdaptor_Curve2d(TempEdge, new BRepBuilderAPI_MakeFace(m_Settings.Plane).Face());

            // Wraps the 2D basis curve in a trimmed curve over the adaptor's range, so callers get
            // a plain Geom2d_Curve rather than an adaptor.
            return new Geom2d_TrimmedCurve(TempCurve.Curve(), TempCurve.FirstParameter(), TempCurve.LastParameter());
        }

        public List<Geom2dAdaptor_Curve> GeomAdaptorCurvesToGeom2DAdaptorCurves(List<GeomAdaptor_Curve> GeomAdaptorCurves, gp_Pln Plane)
        {
            List<Geom2dAdaptor_Curve> Geom2dCurves = new List<Geom2dAdaptor_Curve>();

            foreach (GeomAdaptor_Curve curve in GeomAdaptorCurves)
            {
                // Each curve is converted on its own, in input order.
                Geom2dCurves.Add(GeomAdaptorCurveToGeom2DAdaptorCurve(curve));
            }

            return Geom2dCurves;
        }
        public Geom2dAdaptor_Curve GeomAdaptorCurveToGeom2DAdaptorCurve(GeomAdaptor_Curve GeomAdaptorCurve)
        {
            Geom2dAdaptor_Curve TempCurve = new Geom2dAdaptor_Curve();

            TopoDS_Edge TempEdge = new BRepBuilderAPI_MakeEdge(GeomAdaptorCurve.Curve(), GeomAdaptorCurve.FirstParameter(), GeomAdaptorCurve.LastParameter()).Edge();

            // Unlike GeomAdaptorToGeom2D, this returns the BRepAdaptor_Curve2d itself, keeping the
            // edge's range without building a trimmed curve.
            TempCurve = new BRepAdaptor_Curve2d(TempEdge, new BRepBuilderAPI_MakeFace(m_Settings.Plane).Face());

            return TempCurve;
        }

        public List<GeomAdaptor_Curve> ShapesToGeomAdaptorCurves(List<TopoDS_Shape> Shapes)
        {
            List<GeomAdaptor_Curve> Curves = new List<GeomAdaptor_Curve>();

            foreach (TopoDS_Shape shape in Shapes)
            {
                Curves.AddRange(ShapeToGeomAdaptorCurves(shape));
            }

            return Curves;
        }

        public List<GeomAdaptor_Curve> ShapeToGeomAdaptorCurves(TopoDS_Shape Shape)
        {
            List<GeomAdaptor_Curve> Curves = new List<GeomAdaptor_Curve>();

            // Visits every edge occurrence in the shape, so an edge shared by several faces or
            // wires can appear more than once in the result.
            TopExp_Explorer aExp = new TopExp_Explorer(Shape, TopAbs_ShapeEnum.TopAbs_EDGE);
            while (aExp.More())
            {
                Curves.Add(EdgeToGeomAdaptorCurve(TopoDS.TopoDS.ToEdge(aExp.Current())));
                aExp.Next();
            }

            return Curves;
        }

        public GeomAdaptor_Curve ShapeToGeomAdaptorCurve(TopoDS_Shape Shape)
        {
            // A shape is converted only when TopoDS.ToEdge gives an edge for it; otherwise the
            // method returns null.
            if (TopoDS.TopoDS.ToEdge(Shape) != null)
            {
                return EdgeToGeomAdaptorCurve(TopoDS.TopoDS.ToEdge(Shape));
            }
            return null;
        }

        public GeomAdaptor_Curve EdgeToGeomAdaptorCurve(TopoDS_Edge Edge)
        {
            // The curve is taken from the edge adaptor. An edge with a location or a reversed
            // orientation gets a trimmed copy moved and reversed like the edge, so the edge's own
            // curve is left as it is.
            GeomAdaptor_Curve Curve = new BRepAdaptor_Curve(Edge).Curve();
            TopLoc_Location Location = Edge.Location();
            bool Reversed = Edge.Orientation() == TopAbs_Orientation.TopAbs_REVERSED;
            if (!Location.IsIdentity() || Reversed)
            {
                Geom_TrimmedCurve PlacedCurve = new Geom_TrimmedCurve(Curve.Curve(), Curve.FirstParameter(), Curve.LastParameter());
                PlacedCurve.Transform(Location.Transformation());
                if (Reversed)
                    PlacedCurve.Reverse();
                // The range is read back from the trimmed copy because Reverse changes it; for
                // example, a line trimmed to [0, 10] becomes [-10, 0].
                Curve = new GeomAdaptor_Curve(PlacedCurve, PlacedCurve.FirstParameter(), PlacedCurve.LastParameter());
            }
            return Curve;
        }

        public List<TopoDS_Shape> GeomAdaptorCurvesToShapes(List<GeomAdaptor_Curve> Curves)
        {
            List<TopoDS_Shape> Shapes = new List<TopoDS_Shape>();
            foreach (GeomAdaptor_Curve curve in Curves)
            {
                // One edge per adaptor over the adaptor's own range, in input order.
                Shapes.Add(new BRepBuilderAPI_MakeEdge(curve.Curve(), curve.FirstParameter(), curve.LastParameter()).Shape());
            }
            return Shapes;
        }

        public TopoDS_Shape GeomAdaptorCurveToShape(GeomAdaptor_Curve curve)
        {
            TopoDS_Shape Shape;
            Shape = new BRepBuilderAPI_MakeEdge(curve.Curve(), curve.FirstParameter(), curve.LastParameter()).Shape();
            return Shape;
        }

    }
}
