using System;
using System.Collections.Generic;
using BRepAdaptor;
using BRepBuilderAPI;
using GeomAdaptor;
using gp;
using Nortabex.OCCTools.Collections;

namespace OCCTools.Tests
{
    /// <summary>Input contours in the XY plane for the contour tool tests.</summary>
    static class ContourInput
    {
        public static GeomAdaptor_Curve Line(double x1, double y1, double x2, double y2) =>
            new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(new gp_Pnt(x1, y1, 0), new gp_Pnt(x2, y2, 0)).Edge()).Curve();

        /// <summary>CCW arc about (cx, cy) from angle a1 to a2 (degrees).</summary>
        public static GeomAdaptor_Curve Arc(double cx, double cy, double r, double a1, double a2) =>
            new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(new gp_Circ(new gp_Ax2(new gp_Pnt(cx, cy, 0), new gp_Dir(0, 0, 1)), r),
                a1 * Math.PI / 180, a2 * Math.PI / 180).Edge()).Curve();

        /// <summary>Closed CCW slot around the origin: 10 long lines at y=-5/+5, half circles of radius 5; length 20+10*pi.</summary>
        public static List<GeomAdaptor_Curve> Slot() => new List<GeomAdaptor_Curve> {
            Line(-5, -5, 5, -5), Arc(5, 0, 5, -90, 90), Line(5, 5, -5, 5), Arc(-5, 0, 5, 90, 270) };

        /// <summary>Open contour (0,0)-(10,0), quarter arc up to (15,5), line to (15,10).</summary>
        public static List<GeomAdaptor_Curve> Open() => new List<GeomAdaptor_Curve> {
            Line(0, 0, 10, 0), Arc(10, 5, 5, -90, 0), Line(15, 5, 15, 10) };

        public static List<gp_Pnt> Points(params double[] xy)
        {
            var pts = new List<gp_Pnt>();
            for (int i = 0; i < xy.Length; i += 2) pts.Add(new gp_Pnt(xy[i], xy[i + 1], 0));
            return pts;
        }

        /// <summary>Interpolated spline through (0,0) (10,5) (20,0) (30,-5) (40,0).</summary>
        public static GeomAdaptor_Curve Spline() =>
            new GeomAdaptor_Curve(new GeomToolCollection().MakeSpline(Points(0, 0, 10, 5, 20, 0, 30, -5, 40, 0), false, false));

        public static double Length(List<GeomAdaptor_Curve> c)
        {
            double l = 0;
            foreach (var e in c) l += GeomAdaptorToolCollection.Default.GetElementLength(e);
            return l;
        }
    }
}
