using System;
using System.Collections.Generic;
using System.Globalization;
using BRepAdaptor;
using BRepBuilderAPI;
using Geom;
using GeomAbs;
using GeomAdaptor;
using gp;
using Nortabex.OCCTools.Collections;
using Nortabex.OCCTools.NCGeneration;
using Nortabex.OCCTools.Profiling;
using TopAbs;
using TopExp;
using TopoDS;

namespace OCCTools.Tests
{
    /// <summary>Curves and shapes in the XY plane for the NC generation and graphic tests.</summary>
    internal static class NCGenerationInput
    {
        public static GeomAdaptor_Curve Line(double x1, double y1, double x2, double y2)
        {
            double len = Math.Sqrt((x2 - x1) * (x2 - x1) + (y2 - y1) * (y2 - y1));
            return new GeomAdaptor_Curve(new Geom_Line(new gp_Pnt(x1, y1, 0), new gp_Dir(x2 - x1, y2 - y1, 0)), 0, len);
        }

        /// <summary>Arc around (cx, cy) from angle a1 to a2 (degrees), counter-clockwise when ccw.</summary>
        public static GeomAdaptor_Curve Arc(double cx, double cy, double r, double a1, double a2, bool ccw = true)
        {
            var circ = new gp_Circ(new gp_Ax2(new gp_Pnt(cx, cy, 0), new gp_Dir(0, 0, ccw ? 1 : -1)), r);
            return new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(circ, At(cx, cy, r, a1), At(cx, cy, r, a2)).Edge()).Curve();
        }

        static gp_Pnt At(double cx, double cy, double r, double a)
        {
            return new gp_Pnt(cx + r * Math.Cos(a * Math.PI / 180), cy + r * Math.Sin(a * Math.PI / 180), 0);
        }

        public static List<TopoDS_Shape> Edges(params GeomAdaptor_Curve[] curves)
        {
            var list = new List<TopoDS_Shape>();
            foreach (var c in curves)
                list.Add(new BRepBuilderAPI_MakeEdge(c.Curve(), c.FirstParameter(), c.LastParameter()).Edge());
            return list;
        }

        /// <summary>Closed rectangle (x0,y0)-(x1,y1), counter-clockwise.</summary>
        public static List<GeomAdaptor_Curve> Rectangle(double x0, double y0, double x1, double y1)
        {
            return new List<GeomAdaptor_Curve> { Line(x0, y0, x1, y0), Line(x1, y0, x1, y1), Line(x1, y1, x0, y1), Line(x0, y1, x0, y0) };
        }

        /// <summary>Cam: circle of radius 20 with a flat at y = -15 between x = -sqrt(175) and +sqrt(175), counter-clockwise.</summary>
        public static List<GeomAdaptor_Curve> Cam()
        {
            double a = Math.Sqrt(400 - 225);
            double ang = Math.Atan2(-15, a) * 180 / Math.PI;
            return new List<GeomAdaptor_Curve> { Line(-a, -15, a, -15), Arc(0, 0, 20, ang, 180 - ang) };
        }

        /// <summary>Slot: lines at y = -5 and +5 from x = -10 to 10, half circles of radius 5, counter-clockwise.</summary>
        public static List<GeomAdaptor_Curve> Slot()
        {
            return new List<GeomAdaptor_Curve> { Line(-10, -5, 10, -5), Arc(10, 0, 5, -90, 90), Line(10, 5, -10, 5), Arc(-10, 0, 5, 90, 270) };
        }

        /// <summary>Open workpiece profile: y = 10 from x = 0 to 4, a concave and a convex quarter arc of radius 3 up to (10, 16), y = 16 to x = 20.</summary>
        public static List<GeomAdaptor_Curve> Profile()
        {
            return new List<GeomAdaptor_Curve> { Line(0, 10, 4, 10), Arc(4, 13, 3, 270, 360), Arc(10, 13, 3, 180, 90, false), Line(10, 16, 20, 16) };
        }

        /// <summary>Wheel edge of radius 1 seen from the profile above: lower half circle, TCP at its lowest point.</summary>
        public static ProfilingTool Wheel()
        {
            return new ProfilingTool(new List<GeomAdaptor_Curve> { Arc(0, 1, 1, 180, 360) }, new List<GeomAdaptor_Curve>(), new gp_Pnt(0, 0, 0), true);
        }

        /// <summary>Dresser of radius 1 below the wheel profile: upper half circle, TCP at its highest point.</summary>
        public static ProfilingTool Dresser(bool leftSide = false)
        {
            return new ProfilingTool(new List<GeomAdaptor_Curve> { Arc(0, -1, 1, 0, 180) }, new List<GeomAdaptor_Curve>(), new gp_Pnt(0, 0, 0), leftSide);
        }

        public static GeomAdaptor_Curve Spline(params double[] xy)
        {
            var pts = new List<gp_Pnt>();
            for (int i = 0; i < xy.Length; i += 2) pts.Add(new gp_Pnt(xy[i], xy[i + 1], 0));
            return new GeomAdaptor_Curve(new GeomToolCollection().MakeSpline(pts, false, false));
        }

        /// <summary>Arc of radius 0: its direction cannot be told.</summary>
        public static GeomAdaptor_Curve PointArc(double x, double y)
        {
            return new GeomAdaptor_Curve(new Geom_Circle(new gp_Ax2(new gp_Pnt(x, y, 0), new gp_Dir(0, 0, 1)), 0), 0, Math.PI);
        }

        public static string Xy(gp_Pnt p)
        {
            return p.X().ToString("0.###", CultureInfo.InvariantCulture) + "," + p.Y().ToString("0.###", CultureInfo.InvariantCulture);
        }

        /// <summary>"type start-end" of each curve, e.g. "L 0,10-4,10" or "C 4,10-8,14".</summary>
        public static List<string> Describe(IEnumerable<GeomAdaptor_Curve> curves)
        {
            var list = new List<string>();
            foreach (var c in curves)
                list.Add((c.GetCurveType() == GeomAbs_CurveType.GeomAbs_Line ? "L " : c.GetCurveType() == GeomAbs_CurveType.GeomAbs_Circle ? "C " : "S ")
                    + Xy(c.Value(c.FirstParameter())) + "-" + Xy(c.Value(c.LastParameter())));
            return list;
        }

        public static List<string> Describe(NCCurveList curves)
        {
            var list = new List<string>();
            var text = Describe(curves.Curves);
            for (int i = 0; i < curves.Count; i++) list.Add(curves[i].Type + " " + curves[i].Feed + " " + text[i]);
            return list;
        }

        public static string[] Blocks(string program)
        {
            return program.Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
        }

        public static int Count(TopoDS_Shape shape, TopAbs_ShapeEnum type)
        {
            int n = 0;
            for (var ex = new TopExp_Explorer(shape, type); ex.More(); ex.Next()) n++;
            return n;
        }

        /// <summary>Bounding box {xmin, ymin, zmin, xmax, ymax, zmax} of the edges, sampled at 73 points each.</summary>
        public static double[] Bounds(TopoDS_Shape shape)
        {
            var b = new[] { double.MaxValue, double.MaxValue, double.MaxValue, double.MinValue, double.MinValue, double.MinValue };
            for (var ex = new TopExp_Explorer(shape, TopAbs_ShapeEnum.TopAbs_EDGE); ex.More(); ex.Next())
            {
                var c = new BRepAdaptor_Curve(TopoDS.TopoDS.ToEdge(ex.Current()));
                for (int i = 0; i <= 72; i++)
                {
                    gp_Pnt p = c.Value(c.FirstParameter() + (c.LastParameter() - c.FirstParameter()) * i / 72);
                    double[] v = { p.X(), p.Y(), p.Z() };
                    for (int k = 0; k < 3; k++) { b[k] = Math.Min(b[k], v[k]); b[k + 3] = Math.Max(b[k + 3], v[k]); }
                }
            }
            for (int k = 0; k < 6; k++) b[k] = Math.Round(b[k], 2);
            return b;
        }
    }
}
