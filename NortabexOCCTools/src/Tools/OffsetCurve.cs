/*
 * Shifts a curve sideways by a signed distance, within the plane normal to Direction, and returns
 * the result as a new adaptor. GetOffsetCurve dispatches on curve type. Lines are rebuilt from
 * their two shifted endpoints, and circles keep their centre with a changed radius. B-splines are
 * sampled into points and tangents, then each point is moved and a new spline is fitted through
 * the moved points. The moved side is always the normalized tangent crossed with Direction, so a
 * positive offset moves to the right of travel when Direction points toward the viewer.
 */
using System.Collections.Generic;
using TopoDS;
using BRepBuilderAPI;
using GeomAdaptor;
using GeomAbs;
using gp;
using Geom;
using Nortabex.OCCTools.Collections;

namespace Nortabex.OCCTools.Tools
{
  public class OffsetCurve
  {
    /// <summary>
    /// Signed distance; a negative value moves the curve to the opposite side of tangent ×
    /// Direction.
    /// </summary>
    private double m_Offset;
    /// <summary>
    /// Only the B-spline path reads it, taking MaximumSegmentHeight and MaximumAngleVariation from
    /// it to control sampling.
    /// </summary>
    private Settings m_Settings = new Settings();
    /// <summary>
    /// The constructor always overwrites this default, so the +Z value only matters if a caller
    /// later sets Direction to it.
    /// </summary>
    private gp_Vec m_Direction = new gp_Vec(0, 0, 1);
    private readonly GeomAdaptorToolCollection m_GeomAdaptorToolCollection = new GeomAdaptorToolCollection();

    public OffsetCurve(double Offset, gp_Vec Direction)
    {
      this.m_Offset = Offset;
      this.m_Direction = Direction;
    }

    public Settings Settings
    {
      get { return m_Settings; }
      set { m_Settings = value; }
    }

    public double Offset
    {
      get { return m_Offset; }
      set { m_Offset = value; }
    }

    public gp_Vec Direction
    {
      get { return m_Direction; }
      set { m_Direction = value; }
    }

    /// <summary>
    /// Unsupported curve types give null here. The type-specific methods instead return an empty
    /// default adaptor when handed a curve of the wrong type, so callers may see either.
    /// </summary>
    public GeomAdaptor_Curve GetOffsetCurve(GeomAdaptor_Curve Curve)
    {
      switch (Curve.GetCurveType())
      {
          case GeomAbs_CurveType.GeomAbs_Line:
              return GetLineOffsetCurve(Curve);
          case GeomAbs_CurveType.GeomAbs_Circle:
              return GetCircleOffsetCurve(Curve);
          case GeomAbs_CurveType.GeomAbs_BSplineCurve:
              return GetBSplineOffsetCurve(Curve);
          default:
              return null;
      }
    }

    public GeomAdaptor_Curve GetLineOffsetCurve(GeomAdaptor_Curve Line)
    {
      var result = new GeomAdaptor_Curve();
      if (Line.GetCurveType() != GeomAbs_CurveType.GeomAbs_Line) return result;

      gp_Pnt StartPoint = new gp_Pnt();
      gp_Pnt EndPoint = new gp_Pnt();
      gp_Vec tangent1 = new gp_Vec();
      gp_Vec tangent2 = new gp_Vec();

      // Example: for a line from (0,0,0) to (10,0,0) with Direction (0,0,1), the tangent
      // normalizes to (1,0,0) and the crossed normal is (0,-1,0); an offset of 2 gives the line
      // (0,-2,0) to (10,-2,0).
      Line.D1(Line.FirstParameter(), ref StartPoint, ref tangent1);
      gp_Vec normal1 = tangent1.Crossed(m_Direction);
      normal1.Normalize();
      Line.D1(Line.LastParameter(), ref EndPoint, ref tangent2);
      gp_Vec normal2 = tangent2.Crossed(m_Direction);
      normal2.Normalize();

      StartPoint.SetX(StartPoint.X() + m_Offset * normal1.X());
      StartPoint.SetY(StartPoint.Y() + m_Offset * normal1.Y());
      StartPoint.SetZ(StartPoint.Z() + m_Offset * normal1.Z());
      EndPoint.SetX(EndPoint.X() + m_Offset * normal2.X());
      EndPoint.SetY(EndPoint.Y() + m_Offset * normal2.Y());
      EndPoint.SetZ(EndPoint.Z() + m_Offset * normal2.Z());

      // When the shifted ends coincide within 1e-7, no edge is built and the empty adaptor from
      // the start is returned.
      if (StartPoint.Distance(EndPoint) > 0.0000001)
        result = new BRepAdaptor.BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(StartPoint, EndPoint).Edge()).Curve();

      return result;
    }

    public GeomAdaptor_Curve GetCircleOffsetCurve(GeomAdaptor_Curve Circle)
    {
      var result = new GeomAdaptor_Curve();
      if (Circle.GetCurveType() != GeomAbs_CurveType.GeomAbs_Circle) return result;

      var circle = new Geom_Circle(Circle.Circle());
      // For an arc clockwise about Direction the offset side lies toward the centre, so the
      // radius shrinks. For example, a radius of 5 with an offset of 2 gives 3 for a clockwise
      // arc and 7 for a counter-clockwise one. Abs flips the side if the offset exceeds the radius.
      if (m_GeomAdaptorToolCollection.GetCircleDirection(Circle, m_Direction) == 1)
      {
        circle.SetRadius(System.Math.Abs(circle.Radius() - m_Offset));
      }
      else
      {
        circle.SetRadius(System.Math.Abs(circle.Radius() + m_Offset));
      }

      // The new circle keeps the source centre and axis, so the source's first and last parameters
      // bound the same angular range on it.
      result = new BRepAdaptor.BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(circle, Circle.FirstParameter(), Circle.LastParameter()).Edge()).Curve();

      return result;
    }

    public GeomAdaptor_Curve GetBSplineOffsetCurve(GeomAdaptor_Curve Spline)
    {
      List<TopoDS_Shape> oldSplitCurve = new List<TopoDS_Shape>();
      List<gp_Pnt> splittedPoints = new List<gp_Pnt>();
      List<gp_Vec> tangents = new List<gp_Vec>();

      // Sampling is controlled by the maximum segment height and angle variation, and it fills
      // tangents with one entry per returned point, which makeOffsetPoints indexes in step.
      splittedPoints = m_GeomAdaptorToolCollection.SplitSplineToPoints_DeflectionAngle(Spline,
        m_Settings.MaximumSegmentHeight, m_Settings.MaximumAngleVariation, ref tangents, ref oldSplitCurve);

      var offsetPoints = makeOffsetPoints(splittedPoints, tangents);
      // Closedness is carried over so a closed spline stays closed after the offset.
      var tempOffsetCurve = new GeomToolCollection().MakeSpline(offsetPoints, Spline.IsClosed(), true);

      var offsetEdge = new BRepBuilderAPI_MakeEdge(tempOffsetCurve).Edge();
      var offsetCurve = new BRepAdaptor.BRepAdaptor_Curve(offsetEdge).Curve();

      return offsetCurve;
    }

    #region Hepler-Functions

    /// <summary>
    /// Each point is moved by m_Offset along its normalized tangent × Direction, the same side rule
    /// the line offset uses. A tangent parallel to Direction gives a zero-length cross product.
    /// </summary>
    private List<gp_Pnt> makeOffsetPoints(List<gp_Pnt> Points, List<gp_Vec> Tangents)
    {
      var offsetPoints = new List<gp_Pnt>();
      gp_Pnt point;
      gp_Vec tangent;
      gp_Vec tangentNormal;
      for (var i = 0; i < Points.Count; i++)
      {
        point = Points[i].MakeCopy();
        tangent = Tangents[i].MakeCopy();
        tangentNormal = tangent.Crossed(m_Direction);
        tangentNormal.Normalize();

        point.SetX(point.X() + m_Offset * tangentNormal.X());
        point.SetY(point.Y() + m_Offset * tangentNormal.Y());
        point.SetZ(point.Z() + m_Offset * tangentNormal.Z());
        offsetPoints.Add(point);
      }

      return offsetPoints;
    }
    #endregion
  }
}
