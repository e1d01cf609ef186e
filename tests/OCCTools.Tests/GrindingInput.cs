using System.Collections.Generic;
using BRepAdaptor;
using BRepBuilderAPI;
using GeomAdaptor;
using gp;

namespace OCCTools.Tests {

// Input for the rounding and grinding tool tests: lines, arcs, splines and contours in the XY plane.
static class GrindingInput {
  public static gp_Pnt P(double x, double y) { return new gp_Pnt(x, y, 0); }

  public static GeomAdaptor_Curve Line(double x1, double y1, double x2, double y2) {
    return new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(P(x1, y1), P(x2, y2)).Edge()).Curve();
  }

  // Arc about (cx, cy) from (x1, y1) to (x2, y2), counter-clockwise seen from +Z when ccw.
  public static GeomAdaptor_Curve Arc(double cx, double cy, double x1, double y1, double x2, double y2, bool ccw) {
    var circ = new gp_Circ(new gp_Ax2(P(cx, cy), new gp_Dir(0, 0, ccw ? 1 : -1)), P(cx, cy).Distance(P(x1, y1)));
    return new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(circ, P(x1, y1), P(x2, y2)).Edge()).Curve();
  }

  public static GeomAdaptor_Curve Spline(params double[] xy) {
    var pts = new List<gp_Pnt>();
    for (int i = 0; i < xy.Length; i += 2) pts.Add(P(xy[i], xy[i + 1]));
    var s = new Nortabex.OCCTools.Collections.GeomToolCollection().MakeSpline(pts, false, false);
    return new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(s).Edge()).Curve();
  }

  public static List<GeomAdaptor_Curve> Polygon(params double[] xy) {
    var c = new List<GeomAdaptor_Curve>();
    for (int i = 0; i < xy.Length; i += 2) {
      int j = (i + 2) % xy.Length;
      c.Add(Line(xy[i], xy[i + 1], xy[j], xy[j + 1]));
    }
    return c;
  }

  // Counter-clockwise L shape: five outer corners and one inner corner at (10, 10).
  public static List<GeomAdaptor_Curve> LShape() { return Polygon(0, 0, 20, 0, 20, 10, 10, 10, 10, 20, 0, 20); }

  // Counter-clockwise 20 x 20 square about the origin, sharp and with corners of radius 5.
  public static List<GeomAdaptor_Curve> Square() { return Polygon(-10, -10, 10, -10, 10, 10, -10, 10); }
  public static List<GeomAdaptor_Curve> RoundedSquare() {
    return new List<GeomAdaptor_Curve> {
      Line(-5, -10, 5, -10), Arc(5, -5, 5, -10, 10, -5, true), Line(10, -5, 10, 5), Arc(5, 5, 10, 5, 5, 10, true),
      Line(5, 10, -5, 10), Arc(-5, 5, -5, 10, -10, 5, true), Line(-10, 5, -10, -5), Arc(-5, -5, -10, -5, -5, -10, true) };
  }

  // Dresser tip: flanks at x = ±1 and a half circle of radius 1 about the TCP (0, 1), lowest point (0, 0).
  public static List<GeomAdaptor_Curve> DresserTip() {
    return new List<GeomAdaptor_Curve> { Line(-1, 5, -1, 1), Arc(0, 1, -1, 1, 1, 1, true), Line(1, 1, 1, 5) };
  }

  // Wheel profile with a 45° step from y = 0 down to y = -2.
  public static List<GeomAdaptor_Curve> Step() { return new List<GeomAdaptor_Curve> { Line(0, 0, 4, 0), Line(4, 0, 6, -2), Line(6, -2, 10, -2) }; }

  // Shortest distance from p to the contour.
  public static double Dist(List<GeomAdaptor_Curve> contour, gp_Pnt p) {
    double best = double.MaxValue;
    foreach (var e in contour) {
      var pr = new GeomAPI.GeomAPI_ProjectPointOnCurve(p, e.Curve(), e.FirstParameter(), e.LastParameter());
      if (pr.NbPoints() > 0) best = System.Math.Min(best, pr.LowerDistance());
      best = System.Math.Min(best, System.Math.Min(Start(e).Distance(p), End(e).Distance(p)));
    }
    return best;
  }

  public static gp_Pnt Start(GeomAdaptor_Curve c) { return c.Value(c.FirstParameter()); }
  public static gp_Pnt End(GeomAdaptor_Curve c) { return c.Value(c.LastParameter()); }
}
}
