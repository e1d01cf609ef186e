/*
 * Turns a chain of curves into its offset contour in the plane from Settings, and flattens that
 * contour into lists of points and normals. Each raw curve is offset by OffsetCurve in parallel.
 * Adjacent line pairs that meet almost tangentially are then joined at one shared point, while
 * sharper corners get filler curves (a straight piece, an arc and another straight piece) shaped
 * by LiftValue. Results are cached: OffsetContour, OffsetPoints and OffsetNormals rebuild only
 * when _offsetContour is null. Setting Offset, LiftValue or RawContour clears it, but changing
 * Type, MaximumElementLength or the Settings object does not.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TopoDS;
using BRepBuilderAPI;
using GeomAdaptor;
using GeomAbs;
using gp;
using Geom;
using System.Threading.Tasks;
using Nortabex.OCCTools.Collections;


namespace Nortabex.OCCTools.Tools
{
  public class ToolOffset
  {
    private Settings _settings = new Settings();
    private List<GeomAdaptor_Curve> _rawContour;
    /// <summary>
    /// Null means the cache is stale. MakeOffsetContour fills this list together with
    /// _offsetPoints, _offsetNormals and CorrespondingIndex.
    /// </summary>
    private List<GeomAdaptor_Curve> _offsetContour;
    private double _offset;
    private double _liftValue;
    /// <summary>
    /// Passed to every SplitToPoints call as the maximum element length when the offset curves are
    /// turned into points.
    /// </summary>
    private double _maxElementLength = 0.25;
    private TypeOfContour _typeOfContour;
    private List<gp_Pnt> _offsetPoints;
    private List<gp_Vec> _offsetNormals;
    private readonly GeomAdaptorToolCollection _geomAdaptorToolCollection = new GeomAdaptorToolCollection();

    /// <summary>
    /// Runs parallel to OffsetContour, holding the raw curve index for each offset curve and -1 for
    /// inserted corner curves. It stays null until the first build.
    /// </summary>
    public List<int> CorrespondingIndex { get; protected set; }

    #region Constructors

    public ToolOffset(List<GeomAdaptor_Curve> rawContour, double offset, double liftValue, TypeOfContour type)
    {
      _rawContour = rawContour;
      _offset = offset;
      _liftValue = liftValue;
      _typeOfContour = type;
    }

    #endregion

    #region Properties

    public Settings Settings
    {
      get { return _settings; }
    }

    public double Offset
    {
      get { return _offset; }
      set
      {
        _offset = value;
        _offsetContour = null;
      }
    }

    /// <summary>
    /// Clamped to [0,1], so 1.5 is stored as 1.0. At 0 a corner becomes a single arc of radius
    /// |Offset| around the raw corner; at 1 the arc radius is 0 and the arc is skipped.
    /// </summary>
    public double LiftValue
    {
      get { return _liftValue; }
      set
      {
        _liftValue = value;
        if (_liftValue < 0.0) _liftValue = 0.0;
        if (_liftValue > 1.0) _liftValue = 1.0;
        _offsetContour = null;
      }
    }

    public TypeOfContour Type
    {
      get { return _typeOfContour; }
      set { _typeOfContour = value; }
    }

    public List<GeomAdaptor_Curve> RawContour
    {
      get { return _rawContour; }
      set
      {
        _rawContour = value;
        _offsetContour = null;
      }
    }

    /// <summary>
    /// Reading this, OffsetPoints or OffsetNormals after a cache reset triggers a full rebuild.
    /// </summary>
    public List<GeomAdaptor_Curve> OffsetContour
    {
      get
      {
        if (_offsetContour == null)
        {
          MakeOffsetContour();
        }
        return _offsetContour;
      }
    }

    public List<gp_Pnt> OffsetPoints
    {
      get
      {
        if (_offsetContour == null)
        {
          MakeOffsetContour();
        }
        return _offsetPoints;
      }
    }

    public List<gp_Vec> OffsetNormals
    {
      get
      {
        if (_offsetContour == null)
        {
          MakeOffsetContour();
        }
        return _offsetNormals;
      }
    }

    public double MaximumElementLength
    {
      get { return _maxElementLength; }
      set { _maxElementLength = value; }
    }

    #endregion

    #region Private Functions

    /// <summary>
    /// Requires a non-empty RawContour, since index 0 is read unconditionally. Corner curves are
    /// always inserted before the current raw curve's entry, which keeps the current curve last in
    /// _offsetContour. That invariant is why the code can use Count-1 for the current curve and
    /// Count-2 for the previous one.
    /// </summary>
    private void MakeOffsetContour()
    {
      _offsetContour = new List<GeomAdaptor_Curve>();
      CorrespondingIndex = new List<int>();

      List<GeomAdaptor_Curve> additionalCurve;

      GeomAdaptor_Curve edge;
      TopoDS_Edge _edge;
      gp_Vec prevTangent;
      gp_Vec prevRadTangent = new gp_Vec();
      gp_Vec nextTangent;
      gp_Vec nextRadTangent;

      // The plane normal becomes the offset direction, and the same Settings instance is shared,
      // so the spline sampling settings match.
      var offsetCurve = new OffsetCurve(_offset, new gp_Vec(_settings.Plane.Axis().Direction()))
      {
        Settings = _settings
      };

      var splittedOffsetPoints = new List<List<gp_Pnt>>();
      var splittedOffsetNormals = new List<List<gp_Vec>>();

      var additionalSplittedOffsetPoints = new List<List<gp_Pnt>>();
      var additionalSplittedOffsetNormals = new List<List<gp_Vec>>();

      gp_Pnt pRadStartPoint;

      var closedContour = false;
      var preparedLimacon = false;

      //Alle RawContours werden in Offsetcontur umgewandelt und direkt in ein neue, parallele Liste geschrieben. Dies ist für Parallelisierung notwendig. 
      var tmpOffsetCurve = Enumerable.ToList(new GeomAdaptor_Curve[_rawContour.Count]);
      Parallel.For(0, _rawContour.Count, i => { tmpOffsetCurve[i] = offsetCurve.GetOffsetCurve(_rawContour[i]); });

      _offsetContour.Add(tmpOffsetCurve[0]);
      CorrespondingIndex.Add(0);
      splittedOffsetPoints.Add(new List<gp_Pnt>());
      splittedOffsetNormals.Add(new List<gp_Vec>());

      var thisList = new SplitToPoints(tmpOffsetCurve[0], _settings.MaximumSegmentHeight, _maxElementLength);
      splittedOffsetPoints[0] = thisList.Points;
      splittedOffsetNormals[0] = thisList.Normals;

      var lastRawIndex = _rawContour.Count - 1;

      //Ist der Rohkontur geschlossen und ist der kennterlinien-winkel wrischen der ersten und letzten Komponente gering, so ist der Kontur tangential verbunden.
      //In diesem Fall wird ein limacon an den Punkt gesetzt, dieser wird wie ein Rohkontur gesehen und der Endpunkt der letzten Offset-Curve wird angepasst
      if (_typeOfContour == TypeOfContour.Closed && _rawContour[0].GetCurveType() == GeomAbs_CurveType.GeomAbs_Line && _rawContour[lastRawIndex].GetCurveType() == GeomAbs_CurveType.GeomAbs_Line &&
          (_geomAdaptorToolCollection.GetCornerAngle(_rawContour[lastRawIndex], _rawContour[0]) <= _settings.BoundaryAngleInnerCorner))
      {
        // prevRadTangent is kept for the last loop pass, which moves the end of the final offset
        // line to the same point where the first one now starts. Example: a corner tangent of
        // (1,0,0) rotated by -90° about +Z gives (0,-1,0), the same side OffsetCurve uses for
        // lines.
        closedContour = true;
        prevTangent = _geomAdaptorToolCollection.GetCornerTangent(_rawContour[lastRawIndex], _rawContour[0]);
        prevRadTangent = prevTangent.Rotated(_settings.Plane.Axis(), -Math.PI / 2).Normalized();
        // The Value result is a fresh point, so translatePoint changing it in place does not touch
        // the raw curve.
        pRadStartPoint = translatePoint(_rawContour[0].Value(_rawContour[0].FirstParameter()), prevRadTangent);
        edge = _offsetContour[0];
        _edge = new BRepBuilderAPI_MakeEdge(pRadStartPoint, edge.Value(edge.LastParameter())).Edge();
        _offsetContour[0] = new BRepAdaptor.BRepAdaptor_Curve(_edge).Curve();
        thisList = new SplitToPoints(_offsetContour[0], _settings.MaximumSegmentHeight, _maxElementLength);
        splittedOffsetPoints[0] = thisList.Points;
        splittedOffsetNormals[0] = thisList.Normals;
      }

      //Erstellt die übrigen Offset, mit oder ohne Ecke. Dabei wird eine neue Curve, ein Circel, eingefügt.
      for (var i = 1; i < _rawContour.Count; i++)
      {
        _offsetContour.Add(tmpOffsetCurve[i]);
        CorrespondingIndex.Add(i);
        splittedOffsetPoints.Add(new List<gp_Pnt>());
        splittedOffsetNormals.Add(new List<gp_Vec>());
        additionalSplittedOffsetPoints.Add(new List<gp_Pnt>());
        additionalSplittedOffsetNormals.Add(new List<gp_Vec>());

        preparedLimacon = false;
        if (_rawContour[i - 1].GetCurveType() == GeomAbs_CurveType.GeomAbs_Line && _rawContour[i].GetCurveType() == GeomAbs_CurveType.GeomAbs_Line && Math.Abs(_geomAdaptorToolCollection.GetCornerAngle(_rawContour[i - 1], _rawContour[i])) <= _settings.BoundaryAngleInnerCorner)
        {
          // Both neighbouring offset lines are rebuilt as straight edges through one shared point.
          // The previous line ends there and the current line starts there, and both are split
          // into points again.
          preparedLimacon = true;
          nextTangent = _geomAdaptorToolCollection.GetCornerTangent(_rawContour[i - 1], _rawContour[i]);
          nextRadTangent = nextTangent.Rotated(_settings.Plane.Axis(), -Math.PI / 2).Normalized();
          pRadStartPoint = translatePoint(_rawContour[i - 1].Value(_rawContour[i - 1].LastParameter()), nextRadTangent);
          edge = _offsetContour[_offsetContour.Count - 2];
          _edge = new BRepBuilderAPI_MakeEdge(edge.Value(edge.FirstParameter()), pRadStartPoint).Edge();
          _offsetContour[_offsetContour.Count - 2] = new BRepAdaptor.BRepAdaptor_Curve(_edge).Curve();
          thisList = new SplitToPoints(_offsetContour[_offsetContour.Count - 2], _settings.MaximumSegmentHeight, _maxElementLength);
          splittedOffsetPoints[i - 1] = thisList.Points;
          splittedOffsetNormals[i - 1] = thisList.Normals;
          edge = _offsetContour[_offsetContour.Count - 1];
          _edge = new BRepBuilderAPI_MakeEdge(pRadStartPoint, edge.Value(edge.LastParameter())).Edge();
          _offsetContour[_offsetContour.Count - 1] = new BRepAdaptor.BRepAdaptor_Curve(_edge).Curve();
          thisList = new SplitToPoints(_offsetContour[_offsetContour.Count - 1], _settings.MaximumSegmentHeight, _maxElementLength);
          splittedOffsetPoints[i] = thisList.Points;
          splittedOffsetNormals[i] = thisList.Normals;
        }

        if (!preparedLimacon)
        {
          // A null result means no corner curves are needed. The list is inserted just before the
          // current curve, with matching -1 entries in CorrespondingIndex, and its points are
          // stored under i-1, meaning after segment i-1.
          additionalCurve = GetOffsetCurvesForCorner(_rawContour[i - 1], _rawContour[i]);
          if (additionalCurve != null)
          {
            _offsetContour.InsertRange(_offsetContour.Count - 1, additionalCurve);
            for (var j = 0; j < additionalCurve.Count; j++)
            {
              CorrespondingIndex.Insert(CorrespondingIndex.Count - 1, -1);
            }
            thisList = new SplitToPoints(additionalCurve, _settings.MaximumSegmentHeight, _maxElementLength);
            additionalSplittedOffsetPoints[i - 1] = thisList.Points;
            additionalSplittedOffsetNormals[i - 1] = thisList.Normals;
          }
          // The unmodified offset of curve i is split here; a later tangential join may replace
          // these points.
          thisList = new SplitToPoints(tmpOffsetCurve[i], _settings.MaximumSegmentHeight, _maxElementLength);
          splittedOffsetPoints[i] = thisList.Points;
          splittedOffsetNormals[i] = thisList.Normals;
        }

        // Only the last pass of a tangentially closed contour continues past here. It pulls the
        // end of the final offset line to the start point set before the loop.
        if (i != _rawContour.Count - 1) continue;
        if (!closedContour) continue;
        pRadStartPoint = translatePoint(_rawContour[i].Value(_rawContour[i].LastParameter()), prevRadTangent);
        edge = _offsetContour[_offsetContour.Count - 1];
        _edge = new BRepBuilderAPI_MakeEdge(edge.Value(edge.FirstParameter()), pRadStartPoint).Edge();
        _offsetContour[_offsetContour.Count - 1] = new BRepAdaptor.BRepAdaptor_Curve(_edge).Curve();
        thisList = new SplitToPoints(_offsetContour[_offsetContour.Count - 1], _settings.MaximumSegmentHeight, _maxElementLength);
        splittedOffsetPoints[i] = thisList.Points;
        splittedOffsetNormals[i] = thisList.Normals;
      }

      // The loop added n-1 corner slots, so this one brings the count to n. The last slot holds
      // the closing corner between the last and first raw curves.
      additionalSplittedOffsetPoints.Add(new List<gp_Pnt>());
      additionalSplittedOffsetNormals.Add(new List<gp_Vec>());

      // A closed contour that was not joined tangentially gets its closing corner curves appended
      // after the last curve.
      if (_typeOfContour == TypeOfContour.Closed && !closedContour)
      {
        additionalCurve = GetOffsetCurvesForCorner(_rawContour[_rawContour.Count - 1], _rawContour[0]);
        if (additionalCurve != null)
        {
          _offsetContour.AddRange(additionalCurve);
          for (var j = 0; j < additionalCurve.Count; j++)
          {
            CorrespondingIndex.Add(-1);
          }
          thisList = new SplitToPoints(additionalCurve, _settings.MaximumSegmentHeight, _maxElementLength);
          additionalSplittedOffsetPoints[additionalSplittedOffsetPoints.Count - 1] = thisList.Points;
          additionalSplittedOffsetNormals[additionalSplittedOffsetNormals.Count - 1] = thisList.Normals;
        }
      }

      // The point and normal lists come from the split lists gathered above, so removing
      // zero-length curves here does not change OffsetPoints.
      _geomAdaptorToolCollection.DeleteElementsWithLengthZero(_offsetContour, CorrespondingIndex);
      _offsetPoints = new List<gp_Pnt>();
      _offsetNormals = new List<gp_Vec>();

      // Example trace: segment A with 3 points, a corner with 2 and segment B with 3. A leaves 3,
      // dropping one gives 2, the corner makes 4, and the drop at the end of the pass gives 3. B
      // then makes 6, and the drop at the end of that pass gives 5.
      for (var i = 0; i < splittedOffsetPoints.Count; i++)
      {
        _offsetPoints.AddRange(splittedOffsetPoints[i]);
        _offsetNormals.AddRange(splittedOffsetNormals[i]);

        if (additionalSplittedOffsetPoints[i].Count > 0 && _offsetPoints.Count > 0)
        {
          _offsetPoints.RemoveAt(_offsetPoints.Count - 1);
          _offsetNormals.RemoveAt(_offsetNormals.Count - 1);
          _offsetPoints.AddRange(additionalSplittedOffsetPoints[i]);
          _offsetNormals.AddRange(additionalSplittedOffsetNormals[i]);
        }
        if (i == splittedOffsetPoints.Count || _offsetPoints.Count <= 0) continue;
        _offsetPoints.RemoveAt(_offsetPoints.Count - 1);
        _offsetNormals.RemoveAt(_offsetNormals.Count - 1);
      }
    }

    /// <summary>
    /// Changes the passed point in place and returns it. The distance moved equals _offset only
    /// when direction is a unit vector, as the rotated tangents are after Normalized.
    /// </summary>
    private gp_Pnt translatePoint(gp_Pnt point, gp_Vec direction)
    {
      point.SetX(point.X() + _offset * direction.X());
      point.SetY(point.Y() + _offset * direction.Y());
      point.SetZ(point.Z() + _offset * direction.Z());

      return point;
    }

    /// <summary>
    /// Returns null when no filler is needed. Returns a possibly empty list when the tangent lines
    /// do not meet exactly once, when their intersection coincides with the corner, or when edge
    /// construction throws.
    /// </summary>
    private List<GeomAdaptor_Curve> GetOffsetCurvesForCorner(GeomAdaptor_Curve Curve1, GeomAdaptor_Curve Curve2)
    {
      var result = new List<GeomAdaptor_Curve>();

      gp_Pnt CuttingPoint1 = new gp_Pnt(), CuttingPoint2 = new gp_Pnt(), startPoint = new gp_Pnt(), centerPoint = new gp_Pnt(), mirrorPoint1, mirrorPoint2, LiftPoint;
      gp_Vec normalVec;
      double distanceStartCutting1 = Double.NaN, distanceStartCutting2 = Double.NaN, distanceStartMirror2 = Double.NaN;

      gp_Vec tangent1 = new gp_Vec(), tangent2 = new gp_Vec(), tangentRot1, tangentRot2;

      gp_Lin LineTangent1 = new gp_Lin(), LineTangent2 = new gp_Lin();

      gp_Ax1 axis = _settings.Plane.Axis();

      Curve1.D1(Curve1.LastParameter(), ref CuttingPoint1, ref tangent1);
      Curve2.D1(Curve2.FirstParameter(), ref CuttingPoint1, ref tangent2);

      // Signed angle from the end tangent of Curve1 to the start tangent of Curve2, measured about
      // the plane normal.
      var tmpCornerCollector = tangent1.AngleWithRef(tangent2, new gp_Vec(axis.Direction()));

      if (Math.Abs(tmpCornerCollector) <= _settings.BoundaryAngleInnerCorner) return null; //BoundaryAngle checken, wenn unter Schwelle return null

      // Continues only for a positive offset with angle > boundary, or a negative offset with
      // angle < -boundary. That is the side where the two offset curves separate, leaving a gap to
      // fill. A zero offset always returns null.
      if (!(_offset > 0.0) || !(tmpCornerCollector > _settings.BoundaryAngleInnerCorner))
      {
        if (_offset >= 0.0 || !(tmpCornerCollector < -_settings.BoundaryAngleInnerCorner)) return null;
      }

      tangentRot1 = tangent1.Rotated(axis, -Math.PI / 2.0);
      tangentRot2 = tangent2.Rotated(axis, -Math.PI / 2.0);

      tangent1.Normalize();
      tangent2.Normalize();
      tangentRot1.Normalize();
      tangentRot2.Normalize();
      gpToolCollection tmpToolCollection = new gpToolCollection();
      // centerPoint and mirrorPoint2 are the corner moved by _offset along the two tangents
      // rotated by -90°, which places them where the two offset curves end and begin.
      centerPoint = tmpToolCollection.TranslatePnt(CuttingPoint1, tangentRot1, _offset, true);
      mirrorPoint1 = centerPoint.MakeCopy();
      mirrorPoint2 = tmpToolCollection.TranslatePnt(CuttingPoint1, tangentRot2, _offset, true);
      CuttingPoint2 = mirrorPoint2.MakeCopy();

      LineTangent1 = new gp_Lin(mirrorPoint1, new gp_Dir(tangent1));
      LineTangent2 = new gp_Lin(mirrorPoint2, new gp_Dir(tangent2));

      // The intersection of the two offset tangent lines, startPoint, is the sharp corner the
      // offset would have without rounding.
      var inCurveIntersectionPoints = new Intersection(
      new GeomAdaptor_Curve(new Geom_Line(LineTangent1)),
        new GeomAdaptor_Curve(new Geom_Line(LineTangent2))
        ).InCurveIntersectionPoints;

      if (inCurveIntersectionPoints.Count != 1) return result; //keine oder doppelte Schnittpunkte

      startPoint = inCurveIntersectionPoints[0];
      distanceStartCutting1 = CuttingPoint1.Distance(startPoint);
      distanceStartCutting2 = mirrorPoint1.Distance(startPoint);
      distanceStartMirror2 = mirrorPoint2.Distance(startPoint);

      if (distanceStartCutting1 <= 0.000000001) return result; //dopplung von cuttingpoint und startpoint nicht sinnvoll.

      normalVec = new gp_Vec(startPoint.X() - CuttingPoint1.X(), startPoint.Y() - CuttingPoint1.Y(), startPoint.Z() - CuttingPoint1.Z());
      // LiftPoint moves from the corner toward startPoint by the fraction LiftValue of their
      // distance, and the arc is centred there.
      LiftPoint = tmpToolCollection.TranslatePnt(CuttingPoint1, normalVec, _liftValue * distanceStartCutting1, true);

      //translate points along tangents
      mirrorPoint1 = tmpToolCollection.TranslatePnt(mirrorPoint1, tangent1, _liftValue * distanceStartCutting2, true);
      mirrorPoint2 = tmpToolCollection.TranslatePnt(mirrorPoint2, tangent2, _liftValue * distanceStartMirror2, false);

      // Example: Offset 2 and LiftValue 0.25 give radius 1.5. Abs keeps the radius positive for
      // negative offsets.
      double Rad = (1.0 - _liftValue) * _offset;
      var circleElement = new gp_Circ(new gp_Ax2(LiftPoint, axis.Direction()), Math.Abs(Rad)); //Neuer Kreis
      // The pieces are added in order: straight, arc, straight. An exception in any edge build is
      // swallowed, and the pieces added before it are returned.
      try
      {
        if (_liftValue != 0)
        {
          result.Add(new BRepAdaptor.BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(centerPoint, mirrorPoint1).Edge()).Curve());
        }
        if (_liftValue != 1)
        {
          if (_offset > 0)
            result.Add(new BRepAdaptor.BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(circleElement, mirrorPoint1, mirrorPoint2).Edge()).Curve());
          else
            result.Add(new BRepAdaptor.BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(circleElement, mirrorPoint2, mirrorPoint1).Edge()).Curve());

        }
        if (_liftValue != 0)
        {
          result.Add(new BRepAdaptor.BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(mirrorPoint2, CuttingPoint2).Edge()).Curve());
        }

        // For a negative offset the arc ends are swapped above, and the whole list goes through
        // ChangeDirection.
        if (_offset < 0) result = _geomAdaptorToolCollection.ChangeDirection(result);
      }
      catch
      {
      }

      return result;
    }
    #endregion
  }
}
