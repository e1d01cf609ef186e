/*
 * Builds a slot outline from OCCT edges and orders it with SortContour. The ordered list then
 * feeds each following tool: length, closedness, a point test, an intersection, curvature, scaling
 * and comparison against a slot that is 0.1 wider.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using BRepAdaptor;
using BRepBuilderAPI;
using GeomAdaptor;
using gp;
using Nortabex.OCCTools;
using Nortabex.OCCTools.Collections;
using Nortabex.OCCTools.Tools;

// Builds a closed slot of two lines and two half circles, runs a few contour tools on it and prints the results.
static class Program
{
    /// <summary>
    /// Makes an edge in the z = 0 plane and returns the GeomAdaptor_Curve under its
    /// BRepAdaptor_Curve.
    /// </summary>
    static GeomAdaptor_Curve Line(double x1, double y1, double x2, double y2) =>
        new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(new gp_Pnt(x1, y1, 0), new gp_Pnt(x2, y2, 0)).Edge()).Curve();

    /// <summary>
    /// Angles are in degrees. The axis is +Z, so Arc(5, 0, 5, −90, 90) runs counter-clockwise from
    /// (5,−5) through (10,0) to (5,5).
    /// </summary>
    static GeomAdaptor_Curve Arc(double cx, double cy, double r, double a1, double a2) =>
        new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(new gp_Circ(new gp_Ax2(new gp_Pnt(cx, cy, 0), new gp_Dir(0, 0, 1)), r),
            a1 * Math.PI / 180, a2 * Math.PI / 180).Edge()).Curve();

    /// <summary>
    /// InvariantCulture keeps the decimal point a dot in every locale.
    /// </summary>
    static string P(gp_Pnt p) => string.Format(CultureInfo.InvariantCulture, "({0:0.###}, {1:0.###})", p.X(), p.Y());

    static void Main()
    {
        // Given out of order: the sorter chains it and turns the reversed line round.
        var slot = new List<GeomAdaptor_Curve> { Line(5, 5, -5, 5), Arc(5, 0, 5, -90, 90), Arc(-5, 0, 5, 90, 270), Line(5, -5, -5, -5) };
        var tools = new GeomAdaptorToolCollection();

        var sorted = new SortContour(slot, TypeOfContour.Closed);
        Console.WriteLine("Sorted contour (gaps: {0}):", sorted.HasGaps);
        // Two lines of 10 and two half circles of radius 5 make 20 + 10π ≈ 51.4159.
        double length = 0;
        foreach (var c in sorted.SortedContour)
        {
            length += tools.GetElementLength(c);
            Console.WriteLine("  {0,-22} {1} -> {2}", c.GetCurveType(), P(c.Value(c.FirstParameter())), P(c.Value(c.LastParameter())));
        }
        Console.WriteLine("Closed: {0}, length: {1:0.####}", tools.ContourClosed(sorted.SortedContour, TypeOfContour.Closed), length);
        // The origin is the slot's centre.
        Console.WriteLine("Origin inside: {0}", tools.IsPointInContour(sorted.SortedContour, new gp_Pnt(0, 0, 0)));

        // The label assumes the arc about (5,0) is at index 1. On that circle y = 2 gives x = 5 ±
        // √21, and the right half keeps about 9.583.
        var cut = new Intersection(Line(-20, 2, 20, 2), sorted.SortedContour[1]);
        Console.WriteLine("Line y=2 meets the right arc at: {0}", string.Join(" ", cut.InCurveIntersectionPoints.ConvertAll(P)));

        var curvature = new ContourCurvature(sorted.SortedContour, false);
        // Both arcs of the slot have radius 5.
        Console.WriteLine("Smallest radius: {0:0.####}", double.IsNaN(curvature.MinNegRadius) ? curvature.MinPosRadius : curvature.MinNegRadius);

        var scaled = new Scaling(sorted.SortedContour, 2);
        double scaledLength = 0;
        foreach (var c in scaled.ScaledCurves) scaledLength += tools.GetElementLength(c);
        Console.WriteLine("Scaled by 2: {0}, length {1:0.####}", scaled.Error, scaledLength);

        // The curves share the slot's centres with 0.1 more on every side, and are already chained
        // head to tail.
        var wider = new List<GeomAdaptor_Curve> { Line(-5, -5.1, 5, -5.1), Arc(5, 0, 5.1, -90, 90), Line(5, 5.1, -5, 5.1), Arc(-5, 0, 5.1, 90, 270) };
        var deviation = new Comparison(sorted.SortedContour, wider, Settings.DrawingPlaneOrientation.XY, 40);
        // MaxError gives an index into Errors.
        Console.WriteLine("Deviation from a 0.1 wider slot at {0} points, largest {1:0.####}", deviation.Errors.Count, deviation.Errors[deviation.MaxError()]);
    }
}
