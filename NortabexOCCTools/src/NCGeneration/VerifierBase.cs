using Nortabex.OCCTools.Collections;
using Adaptor3d;
using GeomAbs;
using System;
using System.Collections.Generic;
using Nortabex.OCCTools.Tools;

namespace Nortabex.OCCTools.NCGeneration
{
  public abstract class VerifierBase
  {
    public enum VerifierError
    {
      NoError,
      NoElements,
      InvalidElements,
      ContourNotClosed,
      RotationCenterOutsideOfContour,
      SortingContourFailed,
      Selfintersection,
      RoundingSplinesFailed,
      InnerCorners,
      InnerCornerDetectionFailed,
      NotTangential,
      NoStartPointFound,
      RotationAxisOutsideWorkpiece,
      StartOrEndElementNotALine,
      NoHorizontalOrVerticalStartOrEnd,
      UnknownError,
      NoContactAtStartPoint,
      NoContactAtEndPoint,
      GrindingWheelTooLarge,
      PrePositionGreaterEqualSafetyPosition,
      StartAllowanceGreaterEqualPrePosition,
      TCPTrackAbort_NoContactAtStartPoint,
      TCPTrackAbort_Other
    };

    public VerifierError Error { get; protected set; }

    public ControlUnitType ControlUnit { get; protected set; }

    public List<GeomAdaptor.GeomAdaptor_Curve> RearrangedContourCurves { get; protected set; }

    public NCCurveList NCCurves { get; protected set; }

    public List<GeomAdaptor.GeomAdaptor_Curve> TCPTrackCurves { get; protected set; }
    public List<Int32> TCPTrackCorrespondingNCIndex { get; protected set; }
    protected double ToolDiameter;
    protected List<GeomAdaptor.GeomAdaptor_Curve> Geometry;
    protected List<GeomAdaptor.GeomAdaptor_Curve> Curves;
    protected GeomAdaptorToolCollection GeomAdaptorTools;
    protected Settings Settings = new Settings();
    /// <summary>
    /// One hundredth of a degree in radians.
    /// </summary>
    protected double CriticalAngle =  0.00017453292519943296;

    public VerifierBase()
    {
      ControlUnit = ControlUnitType.Heidenhain;
      GeomAdaptorTools = new GeomAdaptorToolCollection();
    }

    protected virtual void PreVerify() { }
    public void Verify()
    {
      // Forces collection and finalizers to run before a verification pass.
      System.GC.Collect();
      System.GC.WaitForPendingFinalizers();
      PreVerify();
      Error = VerifierError.NoError;
      RearrangedContourCurves = new List<GeomAdaptor.GeomAdaptor_Curve>();
      NCCurves = new NCCurveList();
      TCPTrackCurves = new List<GeomAdaptor.GeomAdaptor_Curve>();
      TCPTrackCorrespondingNCIndex = new List<int>();

      // Works on a copy of Geometry, so reordering Curves leaves the input list unchanged.
      Curves = new List<GeomAdaptor.GeomAdaptor_Curve>(Geometry);

      // Each check returns at its first error; spline smoothing and dialect checks run only on a
      // closed contour of valid elements.
      if (Curves.Count == 0)
      {
        Error = VerifierError.NoElements;
        return;
      }

      if (invalidElements())
      {
        Error = VerifierError.InvalidElements;
        return;
      }

      if (hasGaps())
      {
        Error = VerifierError.ContourNotClosed;
        return;
      }

      smootSplineTransition();

      if (ControlUnit == ControlUnitType.Heidenhain)
      {
        VerifyHeidenhain();
      }
      else if (ControlUnit == ControlUnitType.Fanuc)
      {
        VerifyFanuc();
      }
      else if (ControlUnit == ControlUnitType.General)
      {
        VerifyGeneral();
      }
    }

    /// <summary>
    /// Diese Funktion hat die Aufgabe zu verifizieren ob das Bearbeitungsprofil für
    /// die Steuerung, speziell für den jeweiligen Anwendungsfall richtig angeordnet ist.
    /// </summary>
    protected abstract void VerifyHeidenhain();
    protected virtual void VerifyFanuc() { }
    protected virtual void VerifyGeneral() { }
    protected abstract bool invalidElements();
    protected abstract bool hasGaps();

    /// <summary>
    /// Diese Funktion verschiebt die gegebene Liste um einen bestimmten Wert.
    /// </summary>
    /// <param name="Values">Die zu indizierende Liste.</param>
    /// <param name="ShiftValue">Der Wert um den die Elemente in der Liste, die ungleich -1 sind verschoben werden.</param>
    /// <returns>Die indizierte Liste.</returns>
    public List<Int32> ShiftCorrespondingList(List<Int32> Values, int ShiftValue)
    {
      List<Int32> IndexedList = new List<int>();
      for (int _cur = 0; _cur < Values.Count; _cur++)
      {
        if (Values[_cur] != -1)
        {
          Values[_cur] += ShiftValue;
        }
        IndexedList.Add(Values[_cur]);
      }
      return IndexedList;
    }

    /// <summary>
    /// Diese Funktion kehrt die gegebene Liste mit Correspondance-indices um.
    /// Die Verschiebung der nicht indizierten Elemente stimmt nur wenn die originale Liste auclosed ist
    /// </summary>
    /// <param name="Values"></param>
    /// <returns></returns>
    public List<Int32> ReverseCorrespondingList(List<Int32> Values)
    {
      List<Int32> IndexedList = new List<Int32>();
      // Needs at least one entry other than -1, otherwise the scan runs below index 0.
      int count = Values.Count - 1;
      while (Values[count] == -1)
      {
        count--;
      }
      int lastIndex = Values[count];
      // Reverses the order and measures each index back from the last real index. Example:
      // [0,1,-1,3] gives [-1,0,2,3].
      for (int i = Values.Count - 1; i >= 0; i--)
      {
        if (Values[i] != -1)
        {
          IndexedList.Add(Math.Abs(Values[i] - lastIndex));
        }
        else
        {
          IndexedList.Add(-1);
        }
      }
      return IndexedList;
    }

    /// <summary>
    /// Diese Funktion kehrt die gegebene Liste mit Correspondance-indices um.
    /// </summary>
    /// <param name="Values"></param>
    /// <param name="NumberOfElements"></param>
    /// <returns></returns>
    public List<int> SwitchCorrespondingList(List<int> Values, int NumberOfElements)
    {
      List<Int32> IndexedList = new List<Int32>();
      for (int i = 0; i < NumberOfElements; i++)
      {
        if (Values.IndexOf(i) != -1)
        {
          IndexedList.Add(Values.IndexOf(i));
        }
        else
        {
          IndexedList.Add(-1);
        }
      }
      return IndexedList;
    }

    /// <summary>
    /// ob die gegebene Kontur Selbstüberschneidungen aufweist. Für ein korrektes Resultat
    /// muss die Kontur bereits sortiert sein. Benutzt intern SelfIntersection2D.
    /// </summary>
    /// <param name="Contour">Einige richtig angeordnete Adaptor-Elemente.</param>
    /// <returns>ob die Kontur Selbstüberschneidungen aufweist.</returns>
    protected bool Selfintersection(List<GeomAdaptor.GeomAdaptor_Curve> Contour)
    {
      List<GeomAdaptor.GeomAdaptor_Curve> CurvesExceptSplines = new List<GeomAdaptor.GeomAdaptor_Curve>();

      foreach (GeomAdaptor.GeomAdaptor_Curve curve in Contour)
      {
        if (curve.GetCurveType() == GeomAbs_CurveType.GeomAbs_BSplineCurve)
        {
          // Splines are split into line segments at a 0.1-degree angle step, so the intersection
          // test handles only lines and arcs.
          List<GeomAdaptor.GeomAdaptor_Curve> convertedSpline = GeomAdaptorTools.ConvertPointsToLines(GeomAdaptorTools.SplitSplineToPoints_Angle(curve, 0.0017453292519943296));
          CurvesExceptSplines.AddRange(convertedSpline);
        }
        else { CurvesExceptSplines.Add(curve); }
      }

      return GeomAdaptorTools.SelfIntersection2D(CurvesExceptSplines);
    }

    /// <summary>
    /// Reiht zwei aufeinanderfolgende Splines smooth aneinander. Dies ist nötig, da OCC diese nicht tangential verschweisst .
    /// </summary>
    protected void smootSplineTransition()
    {
      GeomAdaptorToolCollection adaptorTools = new GeomAdaptorToolCollection();
      GeomAdaptor.GeomAdaptor_Curve curve1;
      GeomAdaptor.GeomAdaptor_Curve curve2;

      // Adjacent spline pairs are smoothed, including the wrap from last to first, because the
      // contour is closed.
      for (int curveIndex = 0; curveIndex < (Curves.Count - 1); curveIndex++)
      {
        curve1 = Curves[curveIndex];
        curve2 = Curves[curveIndex + 1];
        if ((curve1.GetCurveType() == GeomAbs_CurveType.GeomAbs_BSplineCurve) &&
            (curve2.GetCurveType() == GeomAbs_CurveType.GeomAbs_BSplineCurve))
        {
          adaptorTools.SmoothSplineTransition(ref curve1, ref curve2);
        }
      }

      // Curves must not be empty here; Verify returns earlier when it is.
      curve1 = Curves[Curves.Count - 1];
      curve2 = Curves[0];
      if ((curve1.GetCurveType() == GeomAbs_CurveType.GeomAbs_BSplineCurve) &&
          (curve2.GetCurveType() == GeomAbs_CurveType.GeomAbs_BSplineCurve))
      {
        adaptorTools.SmoothSplineTransition(ref curve1, ref curve2);
      }
    }

    /// <summary>
    /// Diese Funktion ersetzt einen Kreisbogen-Verbindungsteil mit gleichem Radius, wie das des verwendeten Werkzeugs
    /// durch einen Geradenabstieg, um unnötige Verfahrwege zu vermeiden.
    /// </summary>
    /// <param name="ncCurves">Die Liste mit den NC-Curven welche bereits nachbearbeitet wurde. Kann mittels funktionen in dieser Klasse dazu gebracht werden oder ist bereits dazu gebracht (abhängig von der Implementation). </param>
    /// <param name="cuttingDiameter">Der ungefähre Durchmesser des verwendeten Schneidwerkzeugs.</param>
    /// <param name="innerCornerOnLeftSide">Ob die Eckkontur wird im Linksbetrieb bearbeitet.</param>
    /// <returns>Die veränderte Liste mit NC-Curven.</returns>
    protected List<GeomAdaptor.GeomAdaptor_Curve> DeleteToolArcs(List<GeomAdaptor.GeomAdaptor_Curve> ncCurves, double cuttingDiameter, bool innerCornerOnLeftSide = true)
    {
      double innerCornerBoundaryAngle = new Settings().BoundaryAngleInnerCorner;

      int IndexOfLastArrangedNcCurve = 0;
      int indexOfFirstNcElementOfInnerCornerConvex = -1;
      int indexOfLastNcElementOfInnerCornerConvex = -1;
      GeomAdaptorToolCollection comparer = new GeomAdaptorToolCollection();

      // For each neighbouring pair of contour elements, looks in the NC curves for matches to both
      // with no more than two elements between them, starting after the last pair found.
      for (int i = 0; i < (Curves.Count - 1); i++)
      {
        // On the right side, inner corners are skipped, so only convex transitions are searched.
        if (!innerCornerOnLeftSide && comparer.InnerCorner(Curves[i], Curves[i + 1], innerCornerBoundaryAngle))
        {
          continue;
        }
        indexOfFirstNcElementOfInnerCornerConvex = indexOfLastNcElementOfInnerCornerConvex = -1;
        for (int j = IndexOfLastArrangedNcCurve; j < ncCurves.Count; j++)
        {
          if (indexOfFirstNcElementOfInnerCornerConvex == -1 &&
            ncCurves[j].GetCurveType() == Curves[i].GetCurveType())
          {
            if ((ncCurves[j].GetCurveType() == GeomAbs_CurveType.GeomAbs_Line &&
              ncCurves[j].Line().Direction().IsEqual(Curves[i].Line().Direction(), innerCornerBoundaryAngle) &&
              ncCurves[j].Line().Distance(Curves[i].Value(Curves[i].FirstParameter())) < 1e-8) ||
              ncCurves[j].GetCurveType() == GeomAbs_CurveType.GeomAbs_Circle &&
              ncCurves[j].Circle().Location().IsEqual(Curves[i].Circle().Location(), 1e-8))
            {
              if (indexOfFirstNcElementOfInnerCornerConvex == -1)
              {
                indexOfFirstNcElementOfInnerCornerConvex = j;
              }
            }
          }

          if (indexOfFirstNcElementOfInnerCornerConvex >= 0 &&
            ncCurves[j].GetCurveType() == Curves[i + 1].GetCurveType())
          {
            if ((ncCurves[j].GetCurveType() == GeomAbs_CurveType.GeomAbs_Line &&
              ncCurves[j].Line().Direction().IsEqual(Curves[i + 1].Line().Direction(), innerCornerBoundaryAngle) &&
              ncCurves[j].Line().Distance(Curves[i + 1].Value(Curves[i + 1].FirstParameter())) < 1e-8) ||
              ncCurves[j].GetCurveType() == GeomAbs_CurveType.GeomAbs_Circle &&
              ncCurves[j].Circle().Location().IsEqual(Curves[i + 1].Circle().Location(), 1e-8))
            {
              indexOfLastNcElementOfInnerCornerConvex = j;
              break;
            }
          }
          if (indexOfFirstNcElementOfInnerCornerConvex >= 0 &&
            j > (indexOfFirstNcElementOfInnerCornerConvex + 2))
          {
            break;
          }
        }
        if (indexOfFirstNcElementOfInnerCornerConvex >= 0 &&
            indexOfLastNcElementOfInnerCornerConvex >= 0)
        {
          IndexOfLastArrangedNcCurve = indexOfLastNcElementOfInnerCornerConvex;

          // Only one arc between the matches, with a radius equal to the tool radius within 1e-8,
          // counts as a tool arc to replace.
          if ((indexOfLastNcElementOfInnerCornerConvex - indexOfFirstNcElementOfInnerCornerConvex) == 2 &&
            ncCurves[indexOfFirstNcElementOfInnerCornerConvex + 1].GetCurveType() == GeomAbs_CurveType.GeomAbs_Circle &&
            Math.Abs(ncCurves[indexOfFirstNcElementOfInnerCornerConvex + 1].Circle().Radius() - (cuttingDiameter / 2)) < 1e-8)
          {
            CloseGaps gaps = new Nortabex.OCCTools.Tools.CloseGaps(ncCurves[indexOfFirstNcElementOfInnerCornerConvex],
              ncCurves[indexOfFirstNcElementOfInnerCornerConvex + 2]);
            // Once the arc is removed, both neighbours are replaced by the gap-closed curves, and
            // the index list loses the same slot to keep it aligned with ncCurves.
            if (gaps.Error == CloseGaps.ClosingError.NoError && gaps.ClosedCurves.Count == 2)
            {
              ncCurves.RemoveAt(indexOfFirstNcElementOfInnerCornerConvex + 1);
              TCPTrackCorrespondingNCIndex.RemoveAt(indexOfFirstNcElementOfInnerCornerConvex + 1);
              IndexOfLastArrangedNcCurve = indexOfFirstNcElementOfInnerCornerConvex + 1;
              ncCurves[indexOfFirstNcElementOfInnerCornerConvex] = gaps.ClosedCurves[0];
              ncCurves[indexOfFirstNcElementOfInnerCornerConvex + 1] = gaps.ClosedCurves[1];
            }
          }
        }
      }
      return ncCurves;
    }
    /// <summary>
    /// Diese Funktion ersetzt zu kleine Bögen in der NC-Kontur. Zu kleine Bögen sind solche, die einen Radius kleiner
    /// als der Radius des Schneidwerkzeuges besitzen. Zu kleine Bögen in der Schneidkontur sind ersichtlich.
    /// Diese Funktion überprüft alle Kreisbögen im zu bearbeitenden Element daraufhin, ob sie diese Kriterien erfüllen.
    /// </summary>
    /// <param name="ncCurves"></param>
    /// <param name="cuttingDiameter"></param>
    /// <param name="directionOfArcToBeReplaced"></param>
    /// <returns></returns>
    protected List<GeomAdaptor.GeomAdaptor_Curve> ReplaceTooSmallArcs(List<GeomAdaptor.GeomAdaptor_Curve> ncCurves, double cuttingDiameter, Direction directionOfArcToBeReplaced)
    {
      // The 0.0001 margin makes arcs with exactly the tool radius count as too small. On failure
      // the input list is returned unchanged.
      SmallArcHandler handler = new SmallArcHandler(ncCurves, ((cuttingDiameter / 2) + 0.0001), directionOfArcToBeReplaced, false);
      bool succesfull = handler.ReplaceTooSmallArcs();
      if (succesfull)
      {
        return handler.ModifiedContour;
      }
      else return ncCurves;
    }
  }
}
