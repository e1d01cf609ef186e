/*
 * Geometry helpers for 2D profile contours held as ordered lists of OpenCascade GeomAdaptor_Curve
 * elements (lines, arcs and B-splines). They cover orientation, splitting and reordering, closure
 * and point-in-contour tests, bounding points, spline sampling and local smoothing. Most methods
 * take the plane, tolerances and angle limits from the m_Settings object, so changing it through
 * the Settings property changes their results. Several methods build on each other: SetDirection
 * asks GetDirection, which uses FindTangentialPoints and IntersectionCurveWithContour, then
 * reverses with ChangeDirection; SetFirstElementWithStartPoint and SplitAtXAxis chain
 * FindCurveToPoint, SplitCurve and SetFirstElementToIndex. Some methods return new lists, while
 * MakeClosedProfile, the Remove and Delete methods, AddStartEndLine and EliminateSmallArcs change
 * the list they are given.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using gp;
using TopoDS;
using BRepExtrema;
using GeomAdaptor;
using BRepAdaptor;
using Adaptor3d;
using BRepBuilderAPI;
using GeomAbs;
using GeomAPI;
using GCPnts;
using Geom;
using Nortabex.OCCTools;
using Nortabex.OCCTools.Tools;
using Nortabex.ToolCollection.TCMath;

namespace Nortabex.OCCTools.Collections
{
    /// <summary>
    /// Is itself a Settings and also owns a second Settings in m_Settings. Most methods read
    /// Tolerance, ToleranceRadian, Plane, DrawingPlane and BoundaryAngleInnerCorner from
    /// m_Settings, while Rotate uses the inherited m_Plane and the length-zero, extreme-point and
    /// spline-smoothing code compares against the inherited m_Tolerance, so the two sets of values
    /// can differ.
    /// </summary>
    public class GeomAdaptorToolCollection : Settings
    {
        /// <summary>
        /// Shared instance built with the parameterless constructor, so its m_Settings holds the
        /// Settings defaults; SmoothPseudoSteadyTransitions reverses lists through it, and a change
        /// made through Default.Settings is seen by every caller of Default.
        /// </summary>
        private static GeomAdaptorToolCollection defaultInstance = new GeomAdaptorToolCollection();

        #region Nachfolgende Punkte/Winkel in mathematisch positiver Richtung
        /// <summary>
        /// Verlauf der Kontur in Y-Richtung
        /// </summary>
        public enum ContourCourse
        {
            /// <summary>
            /// Die Anzahl der nachfolgenden Punkten/Winkel in Y-Richtung nimmt zu
            /// </summary>
            Rising = 0,
            /// <summary>
            /// Die Anzahl der nachfolgenden Punkten/Winkel in Y-Richtung nimmt ab
            /// </summary>
            Falling = 1,
            /// <summary>
            /// Die Anzahl der nachfolgenden Punkten/Winkel in Y-Richtung nimmt nicht zu oder ab
            /// </summary>
            Straight = 2,
            /// <summary>
            /// Die Konturelemente können zu- und ablaufen
            /// </summary>
            Both = 3,
        };
        #endregion
        #region Fields

        /// <summary>
        /// Created once per instance and handed out by reference through the Settings property; the
        /// constructors write tolerances and the drawing plane into it.
        /// </summary>
        Settings m_Settings = new Settings();
        #endregion

        #region Constructor
        /// <summary>
        /// Leaves m_Settings at its defaults and does not touch the inherited drawing plane field.
        /// </summary>
        public GeomAdaptorToolCollection() 
        { 
        }

        /// <summary>
        /// Runs the empty parameterless constructor first, then stores the drawing plane in
        /// m_Settings and, through the chained assignment, the same value in the inherited
        /// m_DrawingPlane; tolerances stay at their defaults.
        /// </summary>
        public GeomAdaptorToolCollection(Settings.DrawingPlaneOrientation DrawingPlane)
            : this()
        {
            this.m_DrawingPlane = this.m_Settings.DrawingPlane = DrawingPlane;
        }
        
        /// <summary>
        /// Does not chain to the other constructors; tolerances and drawing plane go into
        /// m_Settings, the drawing plane also into the inherited field.
        /// </summary>
        public GeomAdaptorToolCollection(double Tolerance, double ToleranceRadian,
            Settings.DrawingPlaneOrientation DrawingPlane)
        {
            this.m_Settings.Tolerance = Tolerance;
            this.m_Settings.ToleranceRadian = ToleranceRadian;
            this.m_DrawingPlane = this.m_Settings.DrawingPlane = DrawingPlane;
        }
        #endregion
        #region Properties
        /// <summary>
        /// Returns the same static object on every call.
        /// </summary>
        public static GeomAdaptorToolCollection Default
        {
            get
            {
                return defaultInstance;
            }
        }

        /// <summary>
        /// Returns the live m_Settings object itself, so setting a tolerance on it affects every
        /// later call on this instance.
        /// </summary>
        public Settings Settings
        {
            get
            {
              return this.m_Settings;
            }
        }
        #endregion

        #region AngleToXAxis
        /// <summary>
        /// Gibt den Winkel im Bogenmaß zurück, unter dem der Punkt vom RefPoint aus gesehen wird
        /// RefPoint und Point müssen auf einer Ebene liegen 
        /// Der Winkel wird ausgehend von der positiven X-Achse berechnet und kann Werte zwischen 0 und 2PI Radian annehmen
        /// </summary>
        /// <param name="RefPoint">Bezugspunkt, von diesem Punkt aus wird der Winkel berechnet</param>
        /// <param name="Point">Punkt, dessen Winkel berechnet wird</param>
        /// <returns>Winkel zwischen 0 und 2PI, NaN bei gleichen Punkten</returns>
        public double AngleToXAxis(gp_Pnt RefPoint, gp_Pnt Point)
        {
            // Points closer than Tolerance give NaN, because the vector between them has no usable
            // direction.
            if(!RefPoint.IsEqual(Point, this.m_Settings.Tolerance))
            {
                gp_Vec XAxisVec = new gp_Vec(this.m_Settings.Plane.XAxis().Direction());
                gp_Vec Vec = new gp_Vec(RefPoint, Point);
                // AngleWithRef gives the signed angle from the plane's X axis to the vector,
                // between −π and π, positive when the turn is counterclockwise about the plane
                // normal; with the XY plane, RefPoint at the origin and Point at (0, −1, 0) it
                // yields −π/2.
                double angle = XAxisVec.AngleWithRef(Vec, new gp_Vec(this.m_Settings.Plane.Axis().Direction().XYZ()));
                if (angle < 0)
                {
                    // Negative angles are moved up by one full turn so results lie from 0 up to
                    // 2π; the −π/2 of the example becomes 3π/2.
                    angle = (2 * Math.PI) + angle;
                }
                return angle;
            }
            else
                return double.NaN;
        }
        #endregion

        #region ChangeDirection
        /// <summary>
        /// Richtungswechsel der GeomAdaptorList
        /// </summary>
        public List<GeomAdaptor_Curve> ChangeDirection(List<GeomAdaptor_Curve> GeomAdaptorList)
        {
            // Builds a new list that runs backwards: elements are taken from last to first and
            // each is reversed, so [A, B, C] becomes [C', B', A'] and the old end point becomes
            // the new start point; the input list keeps its order.
            List<GeomAdaptor_Curve> list = new List<GeomAdaptor_Curve>();
            for (int i = GeomAdaptorList.Count - 1; i >= 0; i--)
            {
                list.Add(ChangeDirection(GeomAdaptorList[i]));
            }
            return list;
        }
        /// <summary>
        /// Richtungswechsel von Line, Arc, B-Spline, Polylinie
        /// </summary>
        public GeomAdaptor_Curve ChangeDirection(GeomAdaptor_Curve Curve)
        {
            // The basis curve is wrapped in a trimmed curve bounded to the adaptor's current
            // range, so the reversal applies to the piece actually in use.
            Geom_TrimmedCurve TrimmedCurve = new Geom_TrimmedCurve(Curve.Curve(), Curve.FirstParameter(), Curve.LastParameter());
            TrimmedCurve.Reverse();
            // The parameter range is read from the reversed curve rather than reused, because
            // reversing maps the old bounds to new parameter values.
            GeomAdaptor_Curve geomAdaptor = new GeomAdaptor_Curve((Geom_Curve)TrimmedCurve, TrimmedCurve.FirstParameter(), TrimmedCurve.LastParameter());
            return geomAdaptor;
        }
        #endregion

        #region ContourClosed
        /// <summary>
        /// Closed Contour means every endpoint has an other endpoint like the start point of the contour
        /// </summary>
        public bool ContourClosed(List<GeomAdaptor_Curve> GeomAdaptorList, TypeOfContour typeOfContour)
        {
            // Checks closure while discarding the points at which it fails.
            List<gp_Pnt> failurePoints = new List<gp_Pnt>();
            return ContourClosed(GeomAdaptorList, typeOfContour, ref failurePoints);
        }
        /// <summary>
        /// Closed Contour means every endpoint has an other endpoint like the start point of the contour
        /// </summary>
        public bool ContourClosed(List<GeomAdaptor_Curve> GeomAdaptorList, TypeOfContour typeOfContour, ref List<gp_Pnt> failurePoints)
        {
            // Works on a copy, so the three closing lines that MakeClosedProfile inserts for an
            // open contour do not end up in the caller's list.
            List<GeomAdaptor_Curve> geoms = new List<GeomAdaptor_Curve>(GeomAdaptorList);
            if (typeOfContour == TypeOfContour.Open)
            {
                geoms = MakeClosedProfile(geoms);
            }
            List<gp_Pnt> points = new List<gp_Pnt>();
            List<object> slaveDatas = new List<object>(); //Punkte werden als SlaveData mitsortiert

            // Both end points of each element are collected; in a closed chain where each vertex
            // joins two elements, every vertex appears twice, once as an end and once as a start.
            foreach (GeomAdaptor_Curve geom in geoms)
            {
                points.Add(geom.Value(geom.FirstParameter()));
                points.Add(geom.Value(geom.LastParameter()));
            }
            List<double> distances = new List<double>();
            double addToDistance = 6.54321; // damit der Punkt 0,0,0 nicht der erste Wert ist
            for (int i = 0; i < points.Count; i++)
            {
                gp_Pnt pnt = points[i];
                // Each point is keyed by its distance from (−6.54321, −6.54321, −6.54321); two
                // points differ in key by no more than their distance from each other, so points
                // that coincide within Tolerance get nearly equal keys and sit next to each other
                // after sorting.
                distances.Add(Math.Sqrt(Math.Pow((pnt.X() + addToDistance), 2) +
                                    Math.Pow((pnt.Y() + addToDistance), 2) + Math.Pow((pnt.Z() + addToDistance), 2)));
                slaveDatas.Add(pnt);
            }
            bool closed = true;
            //sorting
            failurePoints = new List<gp_Pnt>();
            // The distances are sorted and the point list, passed as slave data, is reordered
            // along with them.
            Sort sortingMethod = new Sort(distances);
            sortingMethod.SlaveDatas.Add(slaveDatas);
            sortingMethod.QuickSort();
            distances = sortingMethod.SortedDatas;
            slaveDatas = sortingMethod.SortedSlaveDatas[0];
            // Each pass takes the first remaining key and collects the run of following entries
            // whose key lies within Tolerance of it; only these are compared for equality.
            while (slaveDatas.Count > 0)
            {
                double currentDistance = distances[0];
                //for loop below is needed due to the situation, that a line start and an arc end or an arc start and a line end has the same distance
                List<gp_Pnt> listOfSameSlaveDatas = new List<gp_Pnt>();
                listOfSameSlaveDatas.Add((gp_Pnt)slaveDatas[0]);
                int pos = 1;
                for (; pos < distances.Count; pos++)
                {
                    if (Math.Abs(currentDistance - distances[pos]) < m_Settings.Tolerance)
                    {
                        listOfSameSlaveDatas.Add((gp_Pnt)slaveDatas[pos]);
                    }
                    else
                        break;
                    
                }
                while (listOfSameSlaveDatas.Count > 0)
                {
                    int occurrence = 0;
                    // Removes from the group every point equal to the first one and counts them; j
                    // is stepped back after a removal so the element moved into slot j is also
                    // checked.
                    for (int j = 1; j < listOfSameSlaveDatas.Count; j++)
                    {
                        if (listOfSameSlaveDatas[0].IsEqual(listOfSameSlaveDatas[j], this.m_Settings.Tolerance))
                        {
                            listOfSameSlaveDatas.RemoveAt(j);
                            occurrence++;
                            j--;
                        }
                    }
                    // Exactly one partner is required. A vertex shared by two elements counts 1
                    // and passes; a loose end counts 0 and a vertex where three ends meet counts
                    // 2, and both are recorded in failurePoints and make the result false.
                    if (occurrence != 1)
                    {
                        closed = false;
                        failurePoints.Add(listOfSameSlaveDatas[0]);
                    }
                    listOfSameSlaveDatas.RemoveAt(0);
                }
                // Drops the whole run from both lists, including points already paired, so the
                // next pass starts at the next distinct key.
                slaveDatas.RemoveRange(0, pos);
                distances.RemoveRange(0, pos);
            }
            // An empty list yields true, as no point is left unmatched.
            return closed;
        }
        #endregion
        #region Filter       
        /// <summary>
        /// Gibt eine mit bestimmten Geometrien gefilterte Liste zurück
        /// </summary>
        /// <param name="Contour"></param>
        /// <param name="CurveTypes"></param>
        public List<GeomAdaptor_Curve> Filter(List<GeomAdaptor_Curve> Contour, List<GeomAbs_CurveType> CurveTypes)
        {
            // Keeps the order of Contour; a curve is added once for each matching entry in
            // CurveTypes, so a type listed twice adds its curves twice, and an empty CurveTypes
            // gives an empty list.
            List<GeomAdaptor_Curve> FilteredList = new List<GeomAdaptor_Curve>();
            foreach (GeomAdaptor_Curve curve in Contour)
            {
                foreach (GeomAbs_CurveType type in CurveTypes)
                {
                    if (curve.GetCurveType() == type)
                    {
                        FilteredList.Add(curve);
                    }
                }

            }
            return FilteredList;
        }
        #endregion

        #region FindCurveToPoint
        /// <summary>
        /// Returns the indices, ascending and without repeats, of all elements that pass through
        /// Point; a point on the joint of two elements returns both indices, and a point on none
        /// returns an empty list. The distance limit is fixed and does not use Tolerance.
        /// </summary>
        public List<int> FindCurveToPoint(List<GeomAdaptor_Curve> GeomAdaptorList,
            gp_Pnt Point)
        {
            // Point and each element are turned into a vertex and an edge bounded to the element's
            // range, so BRepExtrema_ExtPC only looks at the part of the curve in use.
            TopoDS_Vertex Vertex = new BRepBuilderAPI_MakeVertex(Point).Vertex();
            List<int> ContourCurves = new List<int>();
            for (int i = 0; i < GeomAdaptorList.Count; i++)
            {
                TopoDS_Edge Contour = new BRepBuilderAPI_MakeEdge(GeomAdaptorList[i].Curve(),
                GeomAdaptorList[i].FirstParameter(),
                GeomAdaptorList[i].LastParameter()).Edge();
                BRepExtrema_ExtPC IntersectionChecker = new BRepExtrema_ExtPC(Vertex, Contour);
                if (IntersectionChecker.IsDone() && IntersectionChecker.NbExt() > 0)
                {
                    for (int k = 1; k <= IntersectionChecker.NbExt(); k++)
                    {
                        // The value is a squared distance, so a point counts as lying on the
                        // element up to a distance of 1E-04.
                        if (IntersectionChecker.SquareDistance(k) < 1E-08)
                        {
                            if (!ContourCurves.Contains(i))
                            {
                                ContourCurves.Add(i);
                            }
                        }
                    }
                }
                IntersectionChecker.Dispose();
            }
            return ContourCurves;
        }
        #endregion

        #region FindTangentialPoints
        /// <summary>
        /// Findet Schnittpunkte vom Curve zum Punkt mit anschl. Abgleich des Intervalls, ob der Punkt zur Kurve gehört
        /// </summary>
        /// <param name="Curve"></param>
        /// <param name="Point"></param>
        /// <param name="Parameter"></param>
        public List<gp_Pnt> FindTangentialPoints(GeomAdaptor_Curve Curve, gp_Pnt Point, 
            ref List<double> Parameter)
        {
            // Projects Point onto the unbounded basis curve and keeps those feet whose parameter
            // lies inside the element's range widened by Tolerance at each end; for a line from 0
            // to 10 and Tolerance 0.01, a foot at 10.005 is kept and one at 10.02 is not.
            // Parameter is replaced by a new list that stays index-aligned with the returned
            // points.
            List<gp_Pnt> CurvePoints = new List<gp_Pnt>();
            Parameter = new List<double>();
            GeomAPI_ProjectPointOnCurve projector = new GeomAPI_ProjectPointOnCurve(Point, Curve.Curve());
            if (projector.NbPoints() > 0)
            {
                for (int i = 1; i <= projector.NbPoints(); i++)
                {
                    if (projector.Parameter(i) > Curve.FirstParameter() - this.m_Settings.Tolerance &&
                        projector.Parameter(i) < Curve.LastParameter() + this.m_Settings.Tolerance)
                    {
                        CurvePoints.Add(projector.Point(i));
                        Parameter.Add(projector.Parameter(i));
                    }
                }
            }
            // When Point is the centre of an arc every arc point is equally far from it, so the
            // start, middle and end of the arc are added as well; an arc over 0 to π adds
            // parameters 0, π/2 and π.
            if (Curve.GetCurveType() == GeomAbs_CurveType.GeomAbs_Circle &&
                Curve.Circle().Location().IsEqual(Point, this.m_Settings.Tolerance))
            {
                CurvePoints.Add(Curve.Value(Curve.FirstParameter()));
                Parameter.Add(Curve.FirstParameter());
                double param = (Curve.FirstParameter() + Curve.LastParameter()) / 2;
                CurvePoints.Add(Curve.Value(param));
                Parameter.Add(param);
                CurvePoints.Add(Curve.Value(Curve.LastParameter()));
                Parameter.Add(Curve.LastParameter());
            }
            projector.Dispose();
            return CurvePoints;
        }
        #endregion

        #region IsPointInContour
        /// <summary>
        /// Gibt ein true zurück, wenn der übergebene Punkt innerhalb der Profilkontur liegt
        /// </summary>
        /// <param name="Contour"></param>
        /// <param name="Point"></param>
        public bool IsPointInContour(List<GeomAdaptor_Curve> Contour, gp_Pnt Point)
        {
            // Ray test: a half-line leaves Point through a point of the first element, and the
            // number of distinct crossings with the contour decides. An odd count means inside, an
            // even count means outside unless Point itself lies on an element. An empty contour
            // gives false.
            if (Contour.Count > 0)
            {
                // Sample parameters are (First + Last)·i/20 for i from 1 to 20, a fraction of the
                // sum of the bounds; for a line from 0 to 10 they are 0.5, 1.0 and so on up to 10.
                gp_Pnt ValueOnCurve = Contour[0].Value((Contour[0].FirstParameter() + Contour[0].LastParameter()) * 1 / 20);
                int i = 2;
                // While the sample coincides with Point the next one is tried, since the ray needs
                // a direction.
                while (ValueOnCurve.Equals(Point) && i <= 20)
                {
                    ValueOnCurve = Contour[0].Value((Contour[0].FirstParameter() + Contour[0].LastParameter())
                        * i / 20);
                    i++;
                }

                // All twenty samples coincided with Point, so no ray can be formed and the result
                // is false.
                if (i == 21)
                    return false;
                Geom_Line Line = new Geom_Line(new gp_Lin(Point, new gp_Dir(ValueOnCurve.X() - Point.X(),
                    ValueOnCurve.Y() - Point.Y(), ValueOnCurve.Z() - Point.Z())));
                // The line's direction is a unit vector, so parameters equal distances from Point;
                // trimming to 0…1e7 keeps only the half-line in front of Point, up to a length of
                // 1e7.
                Geom_TrimmedCurve LineTrimmedCurve = new Geom_TrimmedCurve(Line, 0, +1e7);
                // IntersectionCurveWithContour counts a crossing at the joint of two elements
                // once, which keeps the parity meaningful.
                List<double> LineParameter = IntersectionCurveWithContour(new GeomAdaptor_Curve(LineTrimmedCurve), Contour);
                if (LineParameter.Count == 0)
                {
                    //https://de.wikipedia.org/wiki/Ray-Casting-Algorithmus
                    return false;
                }
                // Example with the square from (0,0) to (10,10): from (5,5) the ray crosses once,
                // odd, inside; from (15,5) toward the square it crosses twice, even, and
                // FindCurveToPoint finds no element at that point, so the result is false.
                if (LineParameter.Count % 2 == 0)
                {
                    if (FindCurveToPoint(Contour, Point).Count > 0)
                    {
                        return true;
                    }
                    else
                        return false;
                }
                return true;
            }
            return false;
        }
        #endregion

        #region GetCircleDirection
        /// <summary>
        /// Returns CW when the start tangent is turned clockwise from the radius vector
        /// centre→start about the m_Settings plane normal, otherwise CCW; elements that are not
        /// circles also give CCW. On a circle in the XY plane starting at (r, 0) with tangent (0,
        /// r), the angle is +π/2 and the result is CCW.
        /// </summary>
        internal Direction GetCircleDirection(GeomAdaptor_Curve Circle)
        {
            if (Circle.GetCurveType() == GeomAbs_CurveType.GeomAbs_Circle)
            {
                double FirstParameter = Circle.FirstParameter();
                double LastParameter = Circle.LastParameter();
                gp_Pnt Point = new gp_Pnt();
                gp_Vec Vec = new gp_Vec();
                Circle.D1(FirstParameter, ref Point, ref Vec);

                gp_Pnt CirclePoint = Circle.Circle().Location();
                gp_Vec CircleVec = new gp_Vec(CirclePoint, Point);
                if ((CircleVec.AngleWithRef(Vec,
                    new gp_Vec(m_Settings.Plane.Axis().Direction().XYZ()))) < 0)
                    return Direction.CW;
                else
                    return Direction.CCW;
            }
            else return Direction.CCW;
        }
        #endregion

        #region GetDirection
        /// <summary>
        /// Finds the sense of travel of a contour seen from Point. It takes an element with a foot
        /// of Point farther than Tolerance, casts the full line from Point through that foot, and
        /// from the crossing parameters decides whether the element's tangent at the foot has to be
        /// flipped; the sign of the angle from the ray to that tangent then gives CCW or CW.
        /// </summary>
        internal Direction GetDirection(List<GeomAdaptor_Curve> GeomAdaptorList, gp_Pnt Point)
        {
            List<gp_Pnt> CurvePoints = new List<gp_Pnt>();
            List<double> CurveParameters = new List<double>();
            int finding = 0;
            // If the chosen element leads to an odd crossing count, no answer is returned and the
            // search resumes with the next element.
            do
            {
                while (finding < GeomAdaptorList.Count)
                {
                    CurvePoints = this.FindTangentialPoints(GeomAdaptorList[finding], Point, ref CurveParameters);
                    if (CurvePoints.Count > 0)
                    {
                        // Feet closer than Tolerance to Point are dropped, as a foot at Point
                        // gives no ray direction; the parameters are removed in step.
                        while (CurvePoints.Count > 0)
                        {
                            if (CurvePoints[0].Distance(Point) > this.m_Settings.Tolerance)
                            {
                                break;
                            }
                            CurvePoints.RemoveAt(0);
                            CurveParameters.RemoveAt(0);
                        }
                        // The first element with a remaining foot ends the scan, and finding keeps
                        // its index for the steps below.
                        if (CurvePoints.Count > 0)
                            break;
                    }
                    finding++;
                }

                if (CurvePoints.Count > 0)
                {
                    gp_Vec VecFromInterpolationPointToCurvePoint =
                        new gp_Vec(Point, CurvePoints[0]).Normalized();
                    if (VecFromInterpolationPointToCurvePoint.Magnitude() < m_Settings.Tolerance)
                    {
                        VecFromInterpolationPointToCurvePoint = new gp_Vec(1, 0, 0);
                    }
                    if (VecFromInterpolationPointToCurvePoint.Magnitude() > 0)
                    {
                        gp_Pnt EndPoint = new gp_Pnt();
                        gp_Vec EndTangent = new gp_Vec();
                        // Tangent of the chosen element at the first remaining foot.
                        GeomAdaptorList[finding].D1(CurveParameters[0], ref EndPoint, ref EndTangent);

                        // The line is not trimmed, so crossings behind Point come back with
                        // negative parameters; its unit direction makes each parameter the signed
                        // distance from Point.
                        gp_Lin LineThroughInterpolationPointToMovement = new gp_Lin(Point,
                            new gp_Dir(VecFromInterpolationPointToCurvePoint.XYZ()));
                        GeomAdaptor_Curve LineThroughTC = new GeomAdaptor_Curve(new Geom_Line(
                            LineThroughInterpolationPointToMovement));

                        // Crossings of the whole contour along that line, merged where elements
                        // meet.
                        List<double> LineParameter = IntersectionCurveWithContour(LineThroughTC, GeomAdaptorList);

                        //Sorting
                        Sort Sort = new Sort(LineParameter);
                        Sort.QuickSort();

                        if (LineParameter.Count % 2 == 0)
                        {
                            int EndTangentAtZero = Sort.GetPositionOfValueInList(0);
                            // The curve point's line parameter is its distance from Point, where
                            // the line starts.
                            double d1 = CurvePoints[0].Distance(Point);
                            int NewEndTangentPosition = Sort.GetPositionOfValueInList(d1, 1E-6);

                            //EndTangentAtZero gerade, neuer Tangentenpunkt ungerade
                            //EndTangentAtZero ungerade, neuer Tangentenpunkt gerade
                            // When the index distance between the two positions has the parity
                            // named in the comment above, the tangent points the other way along
                            // the contour and is negated before the angle test. The curve point
                            // always lies farther than Tolerance from Point, as the loop above
                            // dropped the nearer ones.
                            if ((EndTangentAtZero % 2 == 0 &&
                                ((Math.Abs(NewEndTangentPosition - EndTangentAtZero) % 2) == 1)) ||
                                (EndTangentAtZero % 2 == 1 &&
                                ((Math.Abs(NewEndTangentPosition - EndTangentAtZero) % 2) == 0)))
                            {
                                EndTangent = new gp_Vec(-EndTangent.X(), -EndTangent.Y(), -EndTangent.Z());
                            }
                            // A non-negative angle from the ray direction to the possibly flipped
                            // tangent, about the plane normal, means CCW; in the XY plane, ray
                            // (1,0,0) and tangent (0,1,0) give +π/2 and so CCW. A zero-length
                            // tangent gives CW.
                            if (VecFromInterpolationPointToCurvePoint.Magnitude() > 0 && 
                                EndTangent.Magnitude() > 0 &&
                                VecFromInterpolationPointToCurvePoint.AngleWithRef(EndTangent,
                                    new gp_Vec(m_Settings.Plane.Axis().Direction().XYZ())) >= 0)
                            {
                                return Direction.CCW;
                            }
                            else
                            {
                                return Direction.CW;
                            }
                        }
                    }
                }
                // This element gave no decision; the outer loop moves past it.
                finding++;
            }
            while (finding < GeomAdaptorList.Count);
            // NoDirection results when no element yields an even crossing count, and for an empty
            // list.
            return Direction.NoDirection;
        }
        #endregion

        #region GetElementLength
        /// <summary>
        /// Gibt die Länge eines Konturelements
        /// </summary>
        /// <param name="Curve"></param>
        public double GetElementLength(GeomAdaptor_Curve Curve)
        {
            // Length of one element by type: lines from the parameter span, arcs from angle span
            // times radius, B-splines from a sampled estimate; any other type returns 0.
            double length = 0.0;
            switch (Curve.GetCurveType())
            {
                // Line parameters measure distance, so the span is the length; a line from
                // parameter 2 to 7 is 5 long.
                case GeomAbs_CurveType.GeomAbs_Line:
                    //Solange der Konsutrktor der Line zwei Punkte erwartet bleibt dies 
                    //die einzige Implementation für Polylines ohne Abrundung
                    length = Curve.LastParameter() - Curve.FirstParameter();
                    break;
                case GeomAbs_CurveType.GeomAbs_Circle:
                    gp_Circ Circle = Curve.Circle();
                    // Arc parameters are angles in radians; a span of π/2 on radius 4 gives 2π,
                    // about 6.283.
                    length = (Curve.LastParameter() - Curve.FirstParameter()) * Circle.Radius();
                    break;
                case GeomAbs_CurveType.GeomAbs_BSplineCurve:
                    #region BSpline
                    // The chordal deflection limit, used both for sampling and, below, as the
                    // assumed bow of every chord.
                    double MaximumChordalDevatation = 1E-4;
                    Adaptor3d_Curve GACurve = Curve;

                    // GCPnts_UniformDeflection places points so that no chord strays from the
                    // curve by more than the limit; the points are then evaluated on Curve at
                    // those parameters.
                    GCPnts_UniformDeflection UniformDeflection = new GCPnts_UniformDeflection(ref GACurve,
                        MaximumChordalDevatation);

                    List<gp_Pnt> InterpolatedPoints = new List<gp_Pnt>();
                    for (int i = 1; i <= UniformDeflection.NbPoints(); i++)
                    {
                        InterpolatedPoints.Add(Curve.Value(UniformDeflection.Parameter(i)));
                    }

                    for (int i = 0; i < InterpolatedPoints.Count - 1; i++)
                    {
                        double ArcLength = Math.Sqrt(Math.Pow(InterpolatedPoints[i].X() -
                            InterpolatedPoints[i + 1].X(), 2) +
                                Math.Pow(InterpolatedPoints[i].Y() -
                                InterpolatedPoints[i + 1].Y(), 2) +
                                Math.Pow(InterpolatedPoints[i].Z() -
                                InterpolatedPoints[i + 1].Z(), 2));

                        // Each chord of length s is treated as a circular arc whose sagitta h
                        // equals the limit: Alpha = atan(2h/s) is a quarter of that arc's central
                        // angle and Radius is four times its radius, so their product is the arc
                        // length. For s = 1 and h = 1e-4 it gives about 1.0000000267.
                        double Alpha = Math.Atan((2 * MaximumChordalDevatation) / ArcLength);
                        double Radius = (4 * Math.Pow(MaximumChordalDevatation, 2) + Math.Pow(ArcLength, 2)) / (2 * MaximumChordalDevatation);
                        double realArcLength = Alpha * Radius;
                        length += realArcLength;
                    }
                    #endregion
                    break;
                default:
                    break;
            }
            return length;
        }
        #endregion

        #region GetStartAndEndPoint
        public void GetStartAndEndPoint(List<GeomAdaptor_Curve> GeomAdaptorList, ref gp_Pnt StartPoint,
            ref gp_Pnt EndPoint)
        {
            // Skips null entries at both ends: the start point comes from the first non-null
            // element, the end point from the last. The backward scan stops at index 0 without
            // testing it, so index 0 is used when every later entry is null. The list needs at
            // least one non-null element.
            int i = 0;
            for (i = 0; i < GeomAdaptorList.Count; i++)
            {
                if (GeomAdaptorList[i] != null)
                {
                    break;
                }
            }
            StartPoint = GeomAdaptorList[i].Value(GeomAdaptorList[i].FirstParameter());
            for (i = GeomAdaptorList.Count - 1; i > 0; i--)
            {
                if (GeomAdaptorList[i] != null)
                {
                    break;
                }
            }
            EndPoint = GeomAdaptorList[i].Value(GeomAdaptorList[i].LastParameter());
        }
        #endregion

        #region GetCircleDirection
        /// <summary>
        /// Returns 1 when the start tangent turns clockwise from the radius vector centre→start
        /// about NormalVector, −1 when it turns counterclockwise, and 0 for non-circles and zero
        /// radius. For a circle in the XY plane starting at (r, 0) with tangent (0, r) and normal
        /// (0, 0, 1), the angle is +π/2 and the result is −1.
        /// </summary>
        public int GetCircleDirection(GeomAdaptor_Curve Curve, gp_Vec NormalVector)
        {
            if (Curve.GetCurveType() == GeomAbs_CurveType.GeomAbs_Circle &&
                Curve.Circle().Radius() != 0)
            {
                double FirstParameter = Curve.FirstParameter();
                double LastParameter = Curve.LastParameter();

                gp_Pnt Start = new gp_Pnt();
                gp_Vec Vec = new gp_Vec();
                Curve.D1(FirstParameter, ref Start, ref Vec);//Startpunkt
                gp_Pnt CenterPoint = Curve.Circle().Location();

                gp_Vec Radial = new gp_Vec(CenterPoint, Start);

                if ((Radial.AngleWithRef(Vec, NormalVector)) < 0)
                    return 1;
                else
                    return -1;
            }
            else return 0;
        }
        #endregion

        #region InnerCorner
        /// <summary>
        /// Bei einer Innenecke wird Kurve 1 nach rechts (in Grenzwinkel + Toleranz auch -1) abgelenkt
        /// Vorraussetzung ist, dass beide Kurven in einem Punkt beieinander liegen
        /// </summary>
        /// <param name="Curve1"></param>
        /// <param name="Curve2"></param>
        /// <param name="MaxAngleBetweenElements"></param>
        public bool InnerCorner(GeomAdaptor_Curve Curve1, GeomAdaptor_Curve Curve2, double MaxAngleBetweenElements)
        {
            // Tangenten einer Innenkurve müssen sich im Uhrzeigersinn ablenken
            gp_Pnt CommonPoint = new gp_Pnt();
            //Die Tangente von Curve1 muss im Endpunkt abgefragt werden
            gp_Vec Vec1 = new gp_Vec();
            // Both tangents are taken at the shared point, Curve1 at its end and Curve2 at its
            // start; CommonPoint is overwritten by the second call.
            gp_Vec Vec2 = new gp_Vec();
            Curve1.D1(Curve1.LastParameter(), ref CommonPoint, ref Vec1);
            Curve2.D1(Curve2.FirstParameter(), ref CommonPoint, ref Vec2);
            // True only when the turn from Vec1 to Vec2 about the plane normal is clockwise by
            // more than MaxAngleBetweenElements plus ToleranceRadian; with 0.1 and 0.01, an angle
            // of −0.2 gives true, while −0.1 and any counterclockwise turn give false.
            if (Vec1.AngleWithRef(Vec2, new gp_Vec(m_Settings.Plane.Axis().Direction().XYZ()))
                < -(MaxAngleBetweenElements + m_Settings.ToleranceRadian))
            {
                return true;
            }
            else
                return false;
        }
        #endregion
        #region SteadyTransition
        /// <summary>
        /// Gibt true zurück, wenn der Winkel zwischen den Tangenten von Kurve 1 (Ende) und Kurve 2 (Anfang)
        /// kleiner als der Grenzwinkel der Innenecke + Toleranz ist
        /// Vorraussetzung ist, dass beide Kurven in einem Punkt beieinander liegen
        /// </summary>
        /// <param name="Curve1"></param>
        /// <param name="Curve2"></param>
        /// <param name="Angle">Winkel zwischen den Tangenten</param>
        public bool SteadyTransition(GeomAdaptor_Curve Curve1, GeomAdaptor_Curve Curve2, out double Angle)
        {
            gp_Pnt CommonPoint = new gp_Pnt();
            //Die Tangente von Curve1 muss im Endpunkt abgefragt werden
            gp_Vec Vec1 = new gp_Vec();
            gp_Vec Vec2 = new gp_Vec();
            Curve1.D1(Curve1.LastParameter(), ref CommonPoint, ref Vec1);
            Curve2.D1(Curve2.FirstParameter(), ref CommonPoint, ref Vec2);
            // Signed angle from Curve1's end tangent to Curve2's start tangent about the plane
            // normal; it is handed back through Angle whatever the outcome.
            Angle = Vec1.AngleWithRef(Vec2, new gp_Vec(m_Settings.Plane.Axis().Direction().XYZ()));
            // Only the size of the angle counts here, so kinks of +0.05 and −0.05 are treated
            // alike.
            if (Math.Abs(Angle) < m_Settings.BoundaryAngleInnerCorner + m_Settings.ToleranceRadian)
            {
                return true;
            }
            else
                return false;
        }
        #endregion
        #region IntersectionCurveWithContour
        /// <summary>
        /// Return the parameter of the curve where the intersections are
        /// </summary>
        /// <param name="Curve"></param>
        /// <param name="Contour"></param>
        public List<double> IntersectionCurveWithContour(GeomAdaptor_Curve Curve, List<GeomAdaptor_Curve> Contour)
        {
            // Same search, with the crossing points and tangents discarded.
            List<gp_Pnt> Points;
            List<gp_Vec> Tangents;
            return IntersectionCurveWithContour(Curve, Contour, out Points, out Tangents);
        }

        /// <summary>
        /// Return the parameter of the curve where the intersections are
        /// </summary>
        /// <param name="Curve"></param>
        /// <param name="Contour"></param>
        /// <param name="Points"></param>
        /// <param name="Tangents"></param>
        public List<double> IntersectionCurveWithContour(GeomAdaptor_Curve Curve, List<GeomAdaptor_Curve> Contour,
            out List<gp_Pnt> Points, out List<gp_Vec> Tangents)
        {
            // For every contour element the Intersection object gives crossing parameters on Curve
            // (InCurveParameter1) and, index-aligned, on the element (InCurveParameter2). Hits
            // whose point on Curve lies within Tolerance of an earlier kept hit are dropped, so a
            // crossing through the joint of two elements counts once. The kept parameters are then
            // sorted, with the contour points and tangents carried along as slave data.
            List<double> InCurveParameters = new List<double>();
            List<gp_Pnt> InCurvePoints = new List<gp_Pnt>();
            List<double> InContourParameters;

            gp_Pnt point = new gp_Pnt();
            gp_Vec vec = new gp_Vec();
            List<object> allPoints = new List<object>();
            List<object> allTangents = new List<object>();
            foreach (GeomAdaptor_Curve geomAdaptor in Contour)
            {
                InContourParameters = new List<double>();
                gp_Pnt InCurveIntersectionPoint = new gp_Pnt();
                Intersection Inter = new Intersection(Curve, geomAdaptor);
                InContourParameters = Inter.InCurveParameter1;
                for (int i = 0; i < InContourParameters.Count; i++)
                {
                    // Point and tangent are read on the contour element and the crossing point on
                    // Curve, so Points and Tangents describe the contour side; the tangents are
                    // first derivatives, not unit vectors.
                    geomAdaptor.D1(Inter.InCurveParameter2[i], ref point, ref vec);
                    Curve.D0(InContourParameters[i], ref InCurveIntersectionPoint);

                    bool pointAlreadyExist = false;
                    for (int j = 0; j < InCurvePoints.Count; j++)
                    {
                        if (InCurveIntersectionPoint.Distance(InCurvePoints[j]) < this.m_Settings.Tolerance)
                        {
                            pointAlreadyExist = true;
                            break;
                        }
                    }
                    if (!pointAlreadyExist)
                    {
                        // point, vec and the crossing point are reused for each hit, so copies are
                        // stored.
                        InCurvePoints.Add(InCurveIntersectionPoint.MakeCopy());
                        allPoints.Add(point.MakeCopy());
                        allTangents.Add(vec.MakeCopy());

                        InCurveParameters.Add(InContourParameters[i]);
                    }
                }
            }
            
            //sort
            List<List<object>> allSlaveDatas = new List<List<object>>();
            allSlaveDatas.Add(allPoints);
            allSlaveDatas.Add(allTangents);
            Sort sort = new Sort(InCurveParameters);
            sort.SlaveDatas = allSlaveDatas;
            sort.QuickSort();

            Points = new List<gp_Pnt>();
            Tangents = new List<gp_Vec>();
            for (int i = 0; i < sort.SortedSlaveDatas[0].Count; i++)
            {
                Points.Add((gp_Pnt)sort.SortedSlaveDatas[0][i]);
                Tangents.Add((gp_Vec)sort.SortedSlaveDatas[1][i]);
            }

            // Empty when Curve meets no element.
            return sort.SortedDatas;
        }

        #endregion
        #region GetCornerTangent
        /// <summary>
        /// Unit bisector of the two unit tangents at the joint, Curve1 at its end and Curve2 at its
        /// start; for (1,0,0) and (0,1,0) it returns about (0.707, 0.707, 0).
        /// </summary>
        public gp_Vec GetCornerTangent(GeomAdaptor_Curve Curve1, GeomAdaptor_Curve Curve2)
        {
            gp_Pnt PointFromGeomAdaptorList = new gp_Pnt();
            gp_Vec TangentialVectorFromGeomAdaptorList = new gp_Vec();
            gp_Pnt PointFromOffset = new gp_Pnt();
            gp_Vec TangentialVectorFromOffset = new gp_Vec();
            gp_Vec TangentialVectorFromCorner = new gp_Vec();

            Curve1.D1(Curve1.LastParameter(), ref PointFromGeomAdaptorList,
                ref TangentialVectorFromGeomAdaptorList);
            TangentialVectorFromGeomAdaptorList.Normalize();

            Curve2.D1(Curve2.FirstParameter(), ref PointFromOffset,
                ref TangentialVectorFromOffset);
            TangentialVectorFromOffset.Normalize();

            TangentialVectorFromCorner = (TangentialVectorFromGeomAdaptorList.Added(
                TangentialVectorFromOffset)).Normalized();

            return TangentialVectorFromCorner;
        }
        #endregion
        #region GetCornerAngle
        public double GetCornerAngle(GeomAdaptor_Curve Curve1, GeomAdaptor_Curve Curve2)
        {
            gp_Pnt PointFromGeomAdaptorList = new gp_Pnt();
            gp_Vec TangentialVectorFromGeomAdaptorList = new gp_Vec();
            gp_Pnt PointFromOffset = new gp_Pnt();
            gp_Vec TangentialVectorFromOffset = new gp_Vec();

            Curve1.D1(Curve1.LastParameter(), ref PointFromGeomAdaptorList,
                ref TangentialVectorFromGeomAdaptorList);
            TangentialVectorFromGeomAdaptorList.Normalize();

            Curve2.D1(Curve2.FirstParameter(), ref PointFromOffset,
                ref TangentialVectorFromOffset);
            TangentialVectorFromOffset.Normalize();

            // This angle is measured about the fixed axis (0, 0, 1), not the m_Settings plane; for
            // tangents (1,0,0) then (0,1,0) it is +π/2.
            double angle = TangentialVectorFromGeomAdaptorList.AngleWithRef(TangentialVectorFromOffset, new gp_Vec(0,0,1));

            return angle;
        }
        #endregion

        #region ReplacePolylineByArc
        /// <summary>
        /// Replaces a corner polyline by an arc of the given Radius from the polyline's start to
        /// its end, bulging toward the corner. Candidate centres are the intersections of two
        /// circles of that radius around Start and End. Returns null when there is no candidate or
        /// none lies on the side opposite the corner.
        /// </summary>
        public GeomAdaptor_Curve ReplacePolylineByArc(List<GeomAdaptor_Curve> Polyline, double Radius)
        {
            gp_Pnt Start = Polyline[0].Value(Polyline[0].FirstParameter());
            // Only the end of the first element serves as the corner point.
            gp_Pnt CornerCenter = Polyline[0].Value(Polyline[0].LastParameter());
            gp_Pnt End = Polyline[Polyline.Count - 1].Value(Polyline[Polyline.Count - 1].LastParameter());

            // Directions from Start to End (the chord) and from Start to the corner; neither End
            // nor the corner may coincide with Start.
            gp_Dir StartE = new gp_Dir(End.X() - Start.X(), End.Y() - Start.Y(), End.Z() - Start.Z());
            gp_Dir StartCornerCenter = new gp_Dir(CornerCenter.X() - Start.X(),
                CornerCenter.Y() - Start.Y(), CornerCenter.Z() - Start.Z());

            gp_Circ Circle1 = new gp_Circ(new gp_Ax2(Start, m_Settings.Plane.Axis().Direction()), Radius);
            gp_Circ Circle2 = new gp_Circ(new gp_Ax2(End, m_Settings.Plane.Axis().Direction()), Radius);
            Intersection Intersector = new Intersection(new GeomAdaptor_Curve(new Geom_Circle(Circle1)), new GeomAdaptor_Curve(new Geom_Circle(Circle2)));
            // One intersection means the chord is exactly twice the radius; the centre is its
            // midpoint and the arc is a half circle from Start to End.
            if(Intersector.IntersectionPoints.Count == 1)
            {
                gp_Circ ArcCircle = new gp_Circ(new gp_Ax2(Intersector.IntersectionPoints[0], m_Settings.Plane.Axis().Direction()), Radius);
                return new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(new Geom_Circle(ArcCircle), Start, End).Edge()).Curve();
            }
            else if(Intersector.IntersectionPoints.Count == 2)
            {
                // Two candidate centres lie on either side of the chord; the one opposite the
                // corner gives the shorter arc bulging toward the corner.
                gp_Pnt intersectionPoint = Intersector.IntersectionPoints[0];
                gp_Dir dir1 = new gp_Dir(intersectionPoint.X() - Start.X(), 
                    intersectionPoint.Y() - Start.Y(), intersectionPoint.Z() - Start.Z());
                intersectionPoint = Intersector.IntersectionPoints[1];
                gp_Dir dir2 = new gp_Dir(intersectionPoint.X() - Start.X(), 
                    intersectionPoint.Y() - Start.Y(), intersectionPoint.Z() - Start.Z());
                // Corner on the left of the chord, counterclockwise about the plane normal.
                if (StartE.AngleWithRef(StartCornerCenter, m_Settings.Plane.Axis().Direction()) >= 0)//CCW
                {
                    // A centre on the right of the chord is taken. The circle runs
                    // counterclockwise, so the edge goes from End to Start to get the short arc on
                    // the left. Example: Start (0,0), corner (1,1), End (2,0), Radius √2 give
                    // centres (1,1) and (1,−1); (1,−1) is chosen and the arc passes through about
                    // (1, 0.414).
                    if (StartE.AngleWithRef(dir1, m_Settings.Plane.Axis().Direction()) <= 0)
                    {
                        gp_Circ ArcCircle = new gp_Circ(new gp_Ax2(Intersector.IntersectionPoints[0], m_Settings.Plane.Axis().Direction()), Radius);
                        return new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(new Geom_Circle(ArcCircle), End, Start).Edge()).Curve();
                    }
                    else if (StartE.AngleWithRef(dir2, m_Settings.Plane.Axis().Direction()) <= 0)
                    {
                        gp_Circ ArcCircle = new gp_Circ(new gp_Ax2(Intersector.IntersectionPoints[1], m_Settings.Plane.Axis().Direction()), Radius);
                        return new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(new Geom_Circle(ArcCircle), End, Start).Edge()).Curve();
                    }
                    else
                        return null;
                }
                else//CW
                {
                    if (StartE.AngleWithRef(StartCornerCenter, m_Settings.Plane.Axis().Direction()) <= 0)
                    {
                        // Corner on the right: a centre on the left is taken and the edge runs
                        // from Start to End, which again gives the short arc on the corner's side.
                        if (StartE.AngleWithRef(dir1, m_Settings.Plane.Axis().Direction()) >= 0)
                        {
                            gp_Circ ArcCircle = new gp_Circ(new gp_Ax2(Intersector.IntersectionPoints[0], m_Settings.Plane.Axis().Direction()), Radius);
                            return new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(new Geom_Circle(ArcCircle), Start, End).Edge()).Curve();
                        }
                        else if (StartE.AngleWithRef(dir2, m_Settings.Plane.Axis().Direction()) >= 0)
                        {
                            gp_Circ ArcCircle = new gp_Circ(new gp_Ax2(Intersector.IntersectionPoints[1], m_Settings.Plane.Axis().Direction()), Radius);
                            return new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(new Geom_Circle(ArcCircle), Start, End).Edge()).Curve();
                        }
                        else
                            return null;
                    }
                    else
                        return null;
                }
            }
            // Also null when the circles do not meet, that is when the chord is longer than twice
            // the radius.
            return null;
        }
        #endregion
        #region Rotate
        /// <summary>
        /// Returns new adaptors on trimmed curves built from each element and rotated by Angle
        /// radians about the axis of the inherited m_Plane, not the m_Settings plane.
        /// </summary>
        public List<GeomAdaptor_Curve> Rotate(List<GeomAdaptor_Curve> GeomAdaptorList, double Angle)//(Radian)
        {
            List<GeomAdaptor_Curve> Rotated = new List<GeomAdaptor_Curve>();
            foreach (GeomAdaptor_Curve Geom in GeomAdaptorList)
            {
                double FirstParameter = Geom.FirstParameter();
                double LastParameter = Geom.LastParameter();
                
                Geom_TrimmedCurve TrimmedCurve = new Geom_TrimmedCurve(Geom.Curve(), Geom.FirstParameter(), Geom.LastParameter());
                TrimmedCurve.Rotate(m_Plane.Axis(), Angle);

                // Bounds are read back from the rotated trimmed curve.
                Rotated.Add(new GeomAdaptor_Curve((Geom_Curve)TrimmedCurve, TrimmedCurve.FirstParameter(), TrimmedCurve.LastParameter()));
            }
            return Rotated;
        }
        #endregion
        #region SelfIntersection2D
        //2D the x,y values are taken for intersection
        public bool SelfIntersection2D(List<GeomAdaptor_Curve> GeomAdaptorCurveList)
        {
            // Runs the check while discarding the failure points.
            List<gp_Pnt> failurePoints = new List<gp_Pnt>();
            return SelfIntersection2D(GeomAdaptorCurveList, ref failurePoints);
        }
        //2D the x,y values are taken for intersection
        public bool SelfIntersection2D(List<GeomAdaptor_Curve> GeomAdaptorCurveList, ref List<gp_Pnt> FailurePoints)
        {
            // Each line and arc is added to the 2D intersection tracker in drawing-plane
            // coordinates, (X, Y) for XY and (Z, X) for ZX; other element types, and other drawing
            // planes, add nothing.
            Nortabex.ToolCollection.TCMath.SelfIntersection2D curveIntersectionTracking = new Nortabex.ToolCollection.TCMath.SelfIntersection2D();
            foreach (GeomAdaptor_Curve geom in GeomAdaptorCurveList)
            {
                double AddAngle = 0;

                if (m_Settings.DrawingPlane == Settings.DrawingPlaneOrientation.XY)
                {
                    if (geom.GetCurveType() == GeomAbs_CurveType.GeomAbs_Line)
                    {
                        curveIntersectionTracking.AddLine(
                            geom.Value(geom.FirstParameter()).X(),
                            geom.Value(geom.FirstParameter()).Y(),
                            geom.Value(geom.LastParameter()).X(),
                            geom.Value(geom.LastParameter()).Y());
                    }
                    else if (geom.GetCurveType() == GeomAbs_CurveType.GeomAbs_Circle)
                    {
                        gp_Circ circ = geom.Circle();
                        gp_Pnt StartPoint = geom.Value(geom.FirstParameter());
                        // GetCircleDirection with normal +Z returns 1 for a clockwise arc, so for
                        // such an arc the angle is measured at its end point; a counterclockwise
                        // arc (−1) uses its start point.
                        if (GetCircleDirection(geom,
                            new gp_Vec(new gp_XYZ(0, 0, 1))) > -1)
                        {
                            StartPoint = geom.Value(geom.LastParameter());
                        }
                        Trigonometry Trigonom = new Trigonometry();
                        AddAngle = Trigonom.GetAngle(
                            StartPoint.X(),
                            StartPoint.Y(),
                            circ.Location().X(),
                            circ.Location().Y());
                        // Subtracting FirstParameter here and adding it back in AddArc passes the
                        // chosen point's angle and that angle plus the parameter span; for a span
                        // from 0 to π/2 and an angle of π/4 the tracker receives π/4 and 3π/4.
                        AddAngle = AddAngle - geom.FirstParameter();
                        curveIntersectionTracking.AddArc(
                            circ.Location().X(),
                            circ.Location().Y(),
                            circ.Radius(),
                            AddAngle + geom.FirstParameter(),
                            AddAngle + geom.LastParameter());

                    }
                }
                else if(m_Settings.DrawingPlane == Settings.DrawingPlaneOrientation.ZX)
                {
                    if (geom.GetCurveType() == GeomAbs_CurveType.GeomAbs_Line)
                    {
                        curveIntersectionTracking.AddLine(
                            geom.Value(geom.FirstParameter()).Z(),
                            geom.Value(geom.FirstParameter()).X(),
                            geom.Value(geom.LastParameter()).Z(),
                            geom.Value(geom.LastParameter()).X());
                    }
                    else if (geom.GetCurveType() == GeomAbs_CurveType.GeomAbs_Circle)
                    {
                        gp_Circ circ = geom.Circle();
                        gp_Pnt StartPoint = geom.Value(geom.FirstParameter());
                        // For the ZX plane the arc sense is judged about +Y.
                        if (GetCircleDirection(geom, new gp_Vec(new gp_XYZ(0,1,0))) > -1)
                        {
                            StartPoint = geom.Value(geom.LastParameter());
                        }
                        Trigonometry Trigonom = new Trigonometry();
                        AddAngle = Trigonom.GetAngle(
                            StartPoint.Z(),
                            StartPoint.X(),
                            circ.Location().Z(),
                            circ.Location().X());
                        AddAngle = AddAngle - geom.FirstParameter();
                        curveIntersectionTracking.AddArc(
                            circ.Location().Z(),
                            circ.Location().X(),
                            circ.Radius(),
                            AddAngle + geom.FirstParameter(),
                            AddAngle + geom.LastParameter());
                    }

                }
            }
            curveIntersectionTracking.MakeIntersection();
            FailurePoints = new List<gp_Pnt>();
            // Points are reported when the tracker finds crossings or identical elements.
            if (curveIntersectionTracking.Intersects || curveIntersectionTracking.EqualElements)
            {
                if (m_Settings.DrawingPlane == Settings.DrawingPlaneOrientation.XY)
                {
                    for (int i = 0; i < curveIntersectionTracking.IntersectionsX.Count; i++)
                    {
                        FailurePoints.Add(new gp_Pnt(
                            curveIntersectionTracking.IntersectionsX[i],
                            curveIntersectionTracking.IntersectionsY[i],
                            0));
                    }
                }
                else if (m_Settings.DrawingPlane == Settings.DrawingPlaneOrientation.ZX)
                {
                    // The tracker's two coordinates are stored as X and Y of the point with Z = 0
                    // here as well, as they stand.
                    for (int i = 0; i < curveIntersectionTracking.IntersectionsX.Count; i++)
                    {
                        FailurePoints.Add(new gp_Pnt(
                            curveIntersectionTracking.IntersectionsX[i],
                            curveIntersectionTracking.IntersectionsY[i],
                            0));
                    }
                }
            }
            if (curveIntersectionTracking.Intersects || curveIntersectionTracking.EqualElements)
                return true;
            else
                return false;
        }
        #endregion
        #region SetDirection
        /// <summary>
        /// Gibt die Liste mit dem gewünschten Umfahrungssinn zurück
        /// </summary>
        /// <param name="GeomAdaptorList"></param>
        /// <param name="Point"></param>
        /// <param name="Direction"></param>
        public List<GeomAdaptor_Curve> SetDirection(List<GeomAdaptor_Curve> GeomAdaptorList,
            gp_Pnt Point, Direction Direction)
        {
            // Reverses the whole contour when its sense seen from Point differs from Direction.
            // NoDirection or a matching sense returns the very list passed in; otherwise a new
            // reversed list is returned.
            Direction ActualDirection = this.GetDirection(GeomAdaptorList, Point);

            if (ActualDirection != Direction.NoDirection && ActualDirection != Direction)
            {
                return this.ChangeDirection(GeomAdaptorList);
            }
            else
                return GeomAdaptorList;
        }
        #endregion
        #region SetFirstElementWithStartPoint
        /// <summary>
        /// Gibt die Liste entsprechend geteilt umgewandelt
        /// </summary>
        /// <param name="GeomAdaptorList"></param>
        /// <param name="StartPoint"></param>
        public List<GeomAdaptor_Curve> SetFirstElementWithStartPoint(List<GeomAdaptor_Curve> GeomAdaptorList,
            gp_Pnt StartPoint)
        {
            // Makes the contour start at StartPoint: finds the element containing the point,
            // splits it there when the point lies inside it, and rotates the list so the piece
            // starting at the point comes first.
            List<int> index = this.FindCurveToPoint(GeomAdaptorList, StartPoint);
            // At a joint two elements contain the point; those ending there are removed from the
            // candidates, so the one starting there is kept. For a joint between elements 2 and 3
            // the indices {2, 3} shrink to {3}.
            if(index.Count > 1)
            {
                for (int i = 0; i < index.Count; i++)
	            {
                    if(GeomAdaptorList[index[i]].Value(GeomAdaptorList[index[i]].LastParameter()).IsEqual(StartPoint, this.m_Settings.Tolerance))
                        {
                            index.RemoveAt(i);
                            i--; 
                        }
	            }
            }
            // Any count other than one, no element or several left, returns the list unchanged.
            if (index.Count == 1)
            {
                List<GeomAdaptor_Curve> Eintemp = new List<GeomAdaptor_Curve>();
                for (int j = 0; j < index[0]; j++)
                {
                    Eintemp.Add(GeomAdaptorList[j]);
                }
                // SplitCurve returns one element when the point lies at an end within Tolerance,
                // two when it lies inside, and none when it lies farther than Tolerance; the
                // curve then stays whole, as at an end.
                List<GeomAdaptor_Curve> splitted = this.SplitCurve(GeomAdaptorList[index[0]], StartPoint);
                bool insertOccured = false;
                Eintemp.Add(splitted.Count > 0 ? splitted[0] : GeomAdaptorList[index[0]]);
                if (splitted.Count > 1)
                {
                    Eintemp.Add(splitted[1]);
                    insertOccured = true;
                }                
                for (int j = index[0] + 1; j < GeomAdaptorList.Count; j++)
                {
                    Eintemp.Add(GeomAdaptorList[j]);
                }
                // Without a split the found element goes first; with a split the second half goes
                // first and the first half ends the list. Example: [A, B, C] with the point inside
                // B becomes [A, B1, B2, C] and then [B2, C, A, B1].
                if (!insertOccured)
                {
                    Eintemp = this.SetFirstElementToIndex(Eintemp, index[0]);
                }
                else
                {
                    Eintemp = this.SetFirstElementToIndex(Eintemp, index[0] + 1);
                }
                return Eintemp;
            }
            else
            {
                return GeomAdaptorList;
            }
        }
        public List<GeomAdaptor_Curve> SetFirstElementToIndex(
            List<GeomAdaptor_Curve> GeomAdaptorList, int Index)
        {
            // Cyclic rotation: element Index becomes first and the elements before it follow at
            // the end, so [A, B, C, D] with Index 2 gives [C, D, A, B]. Index 0 gives a new list
            // in the same order; Index at or beyond Count returns the input list itself.
            List<GeomAdaptor_Curve> Eintemp = new List<GeomAdaptor_Curve>();
            if (Index < GeomAdaptorList.Count)
            {
                for (int j = Index; j < GeomAdaptorList.Count; j++)
                {
                    Eintemp.Add(GeomAdaptorList[j]);
                }
                for (int j = 0; j < Index; j++)
                {
                    Eintemp.Add(GeomAdaptorList[j]);
                }
            }
            else
            {
                return GeomAdaptorList;
            }
            return Eintemp;
        }
        #endregion
        #region SplitCurve
        public List<GeomAdaptor_Curve> SplitCurve(GeomAdaptor_Curve Curve, List<gp_Pnt> Points)
        {
            // Splits Curve at each point in turn; each point splits at most one piece, and points
            // off the curve or at a piece's ends leave the list unchanged. The pieces stay in
            // parameter order.
            List<GeomAdaptor_Curve> SplittedCurves = new List<GeomAdaptor_Curve>();
            SplittedCurves.Add(Curve);
            foreach (gp_Pnt pnt in Points)
            {
                SplittedCurves = this.SplitCurves(SplittedCurves, pnt);                
            }
            return SplittedCurves;
        }
        public List<GeomAdaptor_Curve> SplitCurves(List<GeomAdaptor_Curve> Curves, gp_Pnt Point)
        {
            // Works on a copy of the list. Each element is projected onto within its own range;
            // the first foot closer than Tolerance and more than Tolerance away from both bounds
            // splits that element into [First, t] and [t, Last], and the search stops, so a point
            // on several elements splits only the first of them.
            List<GeomAdaptor_Curve> Ein = new List<GeomAdaptor_Curve>(Curves);
            GeomAPI_ProjectPointOnCurve projector;
            GeomAdaptor_Curve geomAda;
            bool changed = false;
            for(int i = 0; i < Ein.Count; i++)
            {
                projector = new GeomAPI_ProjectPointOnCurve(Point, Ein[i].Curve(),
                    Ein[i].FirstParameter(), Ein[i].LastParameter());
                if (projector.NbPoints() > 0)
                {
                    for (int j = 1; j <= projector.NbPoints(); j++)
                    {
                        if (projector.Distance(j) < this.m_Settings.Tolerance)
                        {
                            // The end test compares parameters, not lengths: on an arc of radius
                            // 100 a parameter gap equal to Tolerance is 100 times Tolerance along
                            // the arc, while on a line it is the same length.
                            if (Math.Abs(projector.Parameter(j) - Ein[i].FirstParameter()) >
                                this.m_Settings.Tolerance && Math.Abs(projector.Parameter(j) -
                                Ein[i].LastParameter()) > this.m_Settings.Tolerance)
                            {
                                
                                geomAda = Ein[i];
                                GeomAdaptor_Curve splittedFirst = new GeomAdaptor_Curve(
                                    geomAda.Curve(),
                                    geomAda.FirstParameter(),
                                    projector.Parameter(j) );
                                Ein[i] = splittedFirst;
                                GeomAdaptor_Curve splittedSecond = new GeomAdaptor_Curve(
                                   geomAda.Curve(),
                                   projector.Parameter(j),
                                   geomAda.LastParameter());
                                // The second half is inserted right after the first, keeping the
                                // order along the curve; a line from 0 to 10 split at 4 becomes
                                // 0…4 followed by 4…10.
                                Ein.Insert(i + 1, splittedSecond);
                                changed = true;
                                break;
                            }
                        }
                    }
                }
                projector.Dispose();
                if (changed)
                {
                    break;
                }
            }
            return Ein;
        }
        public List<GeomAdaptor_Curve> SplitCurve(GeomAdaptor_Curve Curve, gp_Pnt Point)
        {
            List<GeomAdaptor_Curve> Ein = new List<GeomAdaptor_Curve>();
           
            // The projection is limited to the element's range, so feet outside the used piece are
            // not found.
            GeomAPI_ProjectPointOnCurve projector = new GeomAPI_ProjectPointOnCurve(Point, Curve.Curve(),
                Curve.FirstParameter(), Curve.LastParameter());
            if (projector.NbPoints() > 0)
            {
                for (int j = 1; j <= projector.NbPoints(); j++)
                {
                    // The first foot within Tolerance decides: an inner foot splits the element, a
                    // foot within Tolerance of an end returns it whole.
                    if (projector.Distance(j) < this.m_Settings.Tolerance)
                    {
                        if (Math.Abs(projector.Parameter(j) - Curve.FirstParameter()) >
                            this.m_Settings.Tolerance && Math.Abs(projector.Parameter(j) -
                            Curve.LastParameter()) > this.m_Settings.Tolerance)
                        {
                            GeomAdaptor_Curve splittedFirst = new GeomAdaptor_Curve(
                                Curve.Curve(),
                                Curve.FirstParameter(),
                                projector.Parameter(j));
                            Ein.Add(splittedFirst);
                            GeomAdaptor_Curve splittedSecond = new GeomAdaptor_Curve(
                                Curve.Curve(),
                                projector.Parameter(j),
                                Curve.LastParameter());
                            Ein.Add(splittedSecond);
                            break;
                        }
                        else
                        {
                            Ein.Add(Curve);
                            break;
                        }
                    }
                }
                // When no projection lies within Tolerance, the result stays empty.
                projector.Dispose();
            }
            else
            {
                // With no foot at all the element is returned whole.
                Ein.Add(Curve);
            }
            return Ein;
        }
        #endregion
        #region SplitSplineToLines

        /// <summary>
        /// Mathod to split a spline into its Lines to have a piece wise linear spline
        /// </summary>
        /// <param name="Curve"></param>
        public List<GeomAdaptor_Curve> SplitSplineToLines(GeomAdaptor_Curve Curve)
        {
            // Replaces the B-spline by straight lines between the curve points at consecutive knot
            // values; n distinct knots give n − 1 lines, so knots 0, 0.5 and 1 give two lines. The
            // shape between knots is not followed, and the full knot range of the B-spline is used
            // rather than the adaptor's bounds.
            List<GeomAdaptor_Curve> CurveList = new List<GeomAdaptor_Curve>();
            Geom_BSplineCurve BSpline = Curve.BSpline();
            int Knots = BSpline.NbKnots();
            for (int i = 1; i < BSpline.NbKnots(); i++)
            {
                TopoDS_Edge Edge = new BRepBuilderAPI_MakeEdge(BSpline.Value(BSpline.Knot(i)), BSpline.Value(BSpline.Knot(i + 1))).Edge();
                CurveList.Add(new BRepAdaptor_Curve(Edge).Curve());
            }
            return CurveList;
        }
        #endregion
        #region Copy
        /// <summary>
        /// Die Copy-Methode erstellt eine Kopie der Kurve in der nicht der Bezug zur Vorlage besteht
        /// </summary>
        /// <param name="Curve"></param>
        public GeomAdaptor_Curve Copy(GeomAdaptor_Curve Curve)
        {
            // Rebuilds the element as an edge, copies that edge with BRepBuilderAPI_Copy and
            // converts the copy back; the first curve the converter returns is taken, so the
            // conversion must yield at least one.
            TopoDS_Edge Edge = new BRepBuilderAPI_MakeEdge(Curve.Curve(), Curve.FirstParameter(), Curve.LastParameter()).Edge();
            TopoDS_Shape Shape = new BRepBuilderAPI_Copy(Edge).Shape();
            
            Converter Converter = new Converter();
            return Converter.ShapeToGeomAdaptorCurves(Shape)[0];
        }
        #endregion
        #region SplitSplineToPoints_Angle
        /// <summary>
        /// Method to slitt the Spline into its points with a maximum segment angle
        /// </summary>
        /// <param name="Spline"></param>
        /// <param name="MaximalAngleVariation"></param>
        public List<gp_Pnt> SplitSplineToPoints_Angle(GeomAdaptor_Curve Spline, double MaximalAngleVariation)
        {
            // Samples with the angle limit and throws away the tangents and edge pieces.
            List<gp_Vec> Tangents = new List<gp_Vec>();
            List<TopoDS_Shape> SplitedShapes = new List<TopoDS_Shape>();
            return SplitSplineToPoints_Angle(Spline, MaximalAngleVariation, ref Tangents, ref SplitedShapes);
        }

        /// <summary>
        /// Method to slitt the Spline into its points with a maximum segment angle
        /// </summary>
        /// <param name="Spline"></param>
        /// <param name="MaximalAngleVariation"></param>
        /// <param name="Tangents"></param>
        /// <param name="SplitedShapes"></param>
        public List<gp_Pnt> SplitSplineToPoints_Angle(GeomAdaptor_Curve Spline, double MaximalAngleVariation,
            ref List<gp_Vec> Tangents, ref List<TopoDS_Shape> SplitedShapes)
        {
            // Tangents is replaced, but SplitedShapes is only appended to, so pieces add to
            // whatever the caller passed in.
            List<gp_Pnt> Points = new List<gp_Pnt>();
            Tangents = new List<gp_Vec>();

            gp_Pnt pnt = new gp_Pnt();
            gp_Vec vec = new gp_Vec();
            Adaptor3d_Curve GA = Spline;
            // GCPnts_TangentialDeflection runs with MaximalAngleVariation as the angular limit and
            // 1 as the curvature deflection.
            GCPnts_TangentialDeflection TriPoints = new GCPnts_TangentialDeflection(GA,
                Spline.FirstParameter(), Spline.LastParameter(), MaximalAngleVariation, 1);
            for (int i = 1; i <= TriPoints.NbPoints(); i++)
            {
                // Tangents are first derivatives, not unit vectors, and stay index-aligned with
                // Points.
                Spline.D1(TriPoints.Parameter(i), ref pnt, ref vec);
                Points.Add(pnt.MakeCopy());
                Tangents.Add(vec.MakeCopy());
                // One edge on the B-spline per pair of neighbouring parameters, so n points give n
                // − 1 pieces; the element must be a B-spline for BSpline() to apply.
                if (i > 1)
                {
                    //Normaly the probles is, that the delivered BSpline contains all splitted elements as points
                    //The GeomAdaptor_Colleciton.Copy method will not work
                    SplitedShapes.Add(new BRepBuilderAPI_MakeEdge(Spline.BSpline(), TriPoints.Parameter(i-1),
                        TriPoints.Parameter(i)).Shape());
                }
            }
            return Points;
        }
        #endregion
        #region SplitSplineToPoints_DeflectionAngle
        /// <summary>
        /// Method to slitt the Spline into its points with a maximum deflection and a maximum angle
        /// </summary>
        /// <param name="Spline"></param>
        /// <param name="MaximalDeflection"></param>
        /// <param name="MaximalAngleVariation"></param>
        public List<gp_Pnt> SplitSplineToPoints_DeflectionAngle(GeomAdaptor_Curve Spline,
            double MaximalDeflection, double MaximalAngleVariation)
        {
            List<gp_Vec> Tangents = new List<gp_Vec>();
            List<TopoDS_Shape> SplitedShapes = new List<TopoDS_Shape>();
            return SplitSplineToPoints_DeflectionAngle(Spline, MaximalDeflection, MaximalAngleVariation,
                ref Tangents, ref SplitedShapes);
        }

        /// <summary>
        /// Method to slitt the Spline into its points with a maximum deflection and a maximum angle
        /// </summary>
        /// <param name="Spline"></param>
        /// <param name="MaximalDeflection"></param>
        /// <param name="MaximalAngleVariation"></param>
        /// <param name="Tangents"></param>
        /// <param name="SplitedShapes"></param>
        public List<gp_Pnt> SplitSplineToPoints_DeflectionAngle(GeomAdaptor_Curve Spline,
            double MaximalDeflection, double MaximalAngleVariation,
            ref List<gp_Vec> Tangents, ref List<TopoDS_Shape> SplitedShapes)
        {
            // Merges two samplings into one parameter list, one from the angle limit and one from
            // the deflection limit. The one with more points drives the loop; between two of its
            // parameters, extra parameters are spread evenly when the other sampling has several
            // points there. Tangents is replaced, SplitedShapes is appended to.
            Tangents = new List<gp_Vec>();

            gp_Pnt pnt = new gp_Pnt();
            gp_Vec vec = new gp_Vec();
            List<gp_Pnt> Points = new List<gp_Pnt>();
            List<double> paras = new List<double>();
            Adaptor3d_Curve GA = Spline;
            GCPnts_TangentialDeflection TriPointsTagential = new GCPnts_TangentialDeflection(
                GA,
                Spline.FirstParameter(),
                Spline.LastParameter(),
                MaximalAngleVariation,
                1);
            GCPnts_UniformDeflection TriPointsUniDeflection = new GCPnts_UniformDeflection(
                ref GA, MaximalDeflection, Spline.FirstParameter(), Spline.LastParameter());

            paras.Add(TriPointsTagential.Parameter(1));
            int p = 2;
            int add = 0;
            // The sampling with more points is the driver; the other only adds points inside the
            // driver's intervals.
            if (TriPointsTagential.NbPoints() > TriPointsUniDeflection.NbPoints())
            {
                //GCPnts_UniformDeflection needs the finer information
                //GCPnts_UniformDeflection has more points for all straights
                //GCPnts_TangentialDeflection has more points for all circles
                //So for circles, find the elements in GCPnts_UniformDeflection (which also have more points and so more precission)
                //And uses this for the spline
                for (int i = 2; i <= TriPointsTagential.NbPoints(); i++)
                {
                    // Counts points of the other sampling, from index p on, that lie before the
                    // current driver parameter.
                    while ((p + add < TriPointsUniDeflection.NbPoints()) &&
                        TriPointsTagential.Parameter(i) > TriPointsUniDeflection.Parameter(p + add))
                    {
                        add++;
                    }
                    // With add points found, add − 1 evenly spaced parameters are inserted; for an
                    // interval from 0 to 1 and add = 3 they are 1/3 and 2/3. A single counted
                    // point inserts nothing.
                    if (add > 1)
                    {
                        double increment = TriPointsTagential.Parameter(i)
                            - TriPointsTagential.Parameter(i - 1);
                        for (int j = 1; j < add; j++)
                        {
                            paras.Add(TriPointsTagential.Parameter(i - 1) + increment / add * j);
                        }
                    }
                    paras.Add(TriPointsTagential.Parameter(i));
                    // p moves past the counted points so the next interval counts from there.
                    p = p + add;
                    add = 0;
                }
            }
            else
            {
                for (int i = 2; i <= TriPointsUniDeflection.NbPoints(); i++)
                {
                    while ((p + add < TriPointsTagential.NbPoints()) &&
                        TriPointsUniDeflection.Parameter(i) > TriPointsTagential.Parameter(p + add))
                    {
                        add++;
                    }
                    if (add > 1)
                    {
                        double increment = TriPointsUniDeflection.Parameter(i) -
                            TriPointsUniDeflection.Parameter(i - 1);
                        for (int j = 1; j < add; j++)
                        {
                            paras.Add(TriPointsUniDeflection.Parameter(i - 1) + increment / add * j);
                        }
                    }
                    paras.Add(TriPointsUniDeflection.Parameter(i));
                    p = p + add;
                    add = 0;
                }
            }
            // Points, tangents and edge pieces are produced from the merged list in order.
            for (int i = 0; i < paras.Count; i++)
			{
                Spline.D1(paras[i], ref pnt, ref vec);
                Points.Add(pnt.MakeCopy());
                Tangents.Add(vec.MakeCopy());
                if (i > 0)
                {
                    //Normaly the probles is, that the delivered BSpline contains all splitted elements as points
                    //The GeomAdaptor_Colleciton.Copy method will not work
                    SplitedShapes.Add(new BRepBuilderAPI_MakeEdge(Spline.BSpline(), paras[i-1],
                        paras[i]).Shape());
                }
            }
            return Points;
        }
        #endregion
        #region SplitSplineToPoints_DeflectionLength
        /// <summary>
        /// Method to slitt the Spline into its points with a maximum deflection and a maximum length
        /// </summary>
        /// <param name="Spline"></param>
        /// <param name="MaximalDeflection"></param>
        /// <param name="MaximalLength"></param>
        public List<gp_Pnt> SplitSplineToPoints_DeflectionLength(GeomAdaptor_Curve Spline,
            double MaximalDeflection, double MaximalLength)
        {
            List<gp_Vec> Tangents = new List<gp_Vec>();
            List<TopoDS_Shape> SplitedShapes = new List<TopoDS_Shape>();
            return SplitSplineToPoints_DeflectionLength(Spline, MaximalDeflection, MaximalLength,
                ref Tangents, ref SplitedShapes);
        }

        /// <summary>
        /// Method to slitt the Spline into its points with a maximum deflection and a maximum length
        /// </summary>
        /// <param name="Spline"></param>
        /// <param name="MaximalDeflection"></param>
        /// <param name="MaximalLength"></param>
        /// <param name="Tangents"></param>
        /// <param name="SplitedShapes"></param>
        public List<gp_Pnt> SplitSplineToPoints_DeflectionLength(GeomAdaptor_Curve Spline,
            double MaximalDeflection, double MaximalLength,
            ref List<gp_Vec> Tangents, ref List<TopoDS_Shape> SplitedShapes)
        {
            // Merges an equal-arc-length sampling with a deflection sampling in the same way as
            // the angle-and-deflection variant, except that every counted point of the other
            // sampling inserts one parameter.
            Tangents = new List<gp_Vec>();

            gp_Pnt pnt = new gp_Pnt();
            gp_Vec vec = new gp_Vec();
            List<gp_Pnt> Points = new List<gp_Pnt>();
            List<double> paras = new List<double>();
            Adaptor3d_Curve GA = Spline;
            // GCPnts_UniformAbscissa spaces points MaximalLength apart along the curve.
            GCPnts_UniformAbscissa TriPoints = new GCPnts_UniformAbscissa(
                ref GA,
                MaximalLength,
                Spline.FirstParameter(),
                Spline.LastParameter());
            GCPnts_UniformDeflection TriPointsUniDevation = new GCPnts_UniformDeflection(
                ref GA, MaximalDeflection, Spline.FirstParameter(), Spline.LastParameter());

            paras.Add(TriPoints.Parameter(1));
            int p = 2;
            int add = 0;
            if (TriPoints.NbPoints() > TriPointsUniDevation.NbPoints())
            {
                for (int i = 2; i <= TriPoints.NbPoints(); i++)
                {
                    while ((p + add < TriPointsUniDevation.NbPoints()) &&
                        TriPoints.Parameter(i) > TriPointsUniDevation.Parameter(p + add))
                    {
                        add++;
                    }
                    // add counted points split the interval into add + 1 equal parts; for 0 to 1
                    // and add = 2 the inserted parameters are 1/3 and 2/3.
                    if (add > 0)
                    {
                        double increment = TriPoints.Parameter(i)
                            - TriPoints.Parameter(i - 1);
                        for (int j = 1; j <= add; j++)
                        {
                            paras.Add(TriPoints.Parameter(i - 1) + increment / (add + 1) * j);
                        }
                    }
                    paras.Add(TriPoints.Parameter(i));
                    p = p + add;
                    add = 0;
                }
            }
            else
            {
                for (int i = 2; i <= TriPointsUniDevation.NbPoints(); i++)
                {
                    while ((p + add < TriPoints.NbPoints()) &&
                        TriPointsUniDevation.Parameter(i) > TriPoints.Parameter(p + add))
                    {
                        add++;
                    }
                    if (add > 0)
                    {
                        double increment = TriPointsUniDevation.Parameter(i) -
                            TriPointsUniDevation.Parameter(i - 1);
                        for (int j = 1; j <= add; j++)
                        {
                            paras.Add(TriPointsUniDevation.Parameter(i - 1) + increment / (add + 1) * j);
                        }
                    }
                    paras.Add(TriPointsUniDevation.Parameter(i));
                    p = p + add;
                    add = 0;
                }
            }
            for (int i = 0; i < paras.Count; i++)
            {
                Spline.D1(paras[i], ref pnt, ref vec);
                Points.Add(pnt.MakeCopy());
                Tangents.Add(vec.MakeCopy());
                if (i > 0)
                {
                    //Normaly the probles is, that the delivered BSpline contains all splitted elements as points
                    //The GeomAdaptor_Colleciton.Copy method will not work
                    SplitedShapes.Add(new BRepBuilderAPI_MakeEdge(Spline.BSpline(), paras[i - 1],
                        paras[i]).Shape());
                }
            }
            return Points;
        }
        #endregion
        #region SplitSplineToPoints_Length
        /// <summary>
        /// Method to slitt the Spline into its points with a maximum length
        /// </summary>
        /// <param name="Spline"></param>
        /// <param name="MaximalLength"></param>
        /// <param name="Tangents"></param>
        /// <param name="SplitedShapes"></param>
        public List<gp_Pnt> SplitSplineToPoints_Length(GeomAdaptor_Curve Spline, double MaximalLength,
            ref List<gp_Vec> Tangents, ref List<TopoDS_Shape> SplitedShapes)
        {
            // Points at equal arc-length steps of MaximalLength with their derivatives;
            // SplitedShapes is appended to, not reset.
            List<gp_Pnt> Points = new List<gp_Pnt>();
            Tangents = new List<gp_Vec>();
            gp_Pnt pnt = new gp_Pnt();
            gp_Vec vec = new gp_Vec();
            Adaptor3d_Curve GA = Spline;
            GCPnts_UniformAbscissa TriPoints = new GCPnts_UniformAbscissa(ref GA,
                MaximalLength, Spline.FirstParameter(), Spline.LastParameter());
            for (int i = 1; i <= TriPoints.NbPoints(); i++)
            {
                Spline.D1(TriPoints.Parameter(i), ref pnt, ref vec);
                Points.Add(pnt.MakeCopy());
                Tangents.Add(vec.MakeCopy());
                if (i > 1)
                {
                    //Normaly the probles is, that the delivered BSpline contains all splitted elements as points
                    //The GeomAdaptor_Colleciton.Copy method will not work
                    SplitedShapes.Add(new BRepBuilderAPI_MakeEdge(Spline.BSpline(), TriPoints.Parameter(i - 1),
                        TriPoints.Parameter(i)).Shape());
                }
            }
            return Points;
        }
        #endregion
        #region SplitSplineToPoints_NbPoints
        /// <summary>
        /// Method to slitt the Spline into a given number of points
        /// </summary>
        /// <param name="Spline"></param>
        /// <param name="NbPoints"></param>
        /// <param name="Tangents"></param>
        /// <param name="SplitedShapes"></param>
        public List<gp_Pnt> SplitSplineToPoints_NbPoints(GeomAdaptor_Curve Spline, int NbPoints,
            ref List<gp_Vec> Tangents, ref List<TopoDS_Shape> SplitedShapes)
        {
            // Here SplitedShapes is replaced by a new list.
            List<gp_Pnt> Points = new List<gp_Pnt>();
            Tangents = new List<gp_Vec>();
            SplitedShapes = new List<TopoDS_Shape>();
            gp_Pnt pnt = new gp_Pnt();
            gp_Vec vec = new gp_Vec();
            Adaptor3d_Curve GA = Spline;
            // With an integer the sampler places NbPoints points evenly by arc length, so 5 points
            // give 4 edge pieces.
            GCPnts_UniformAbscissa TriPoints = new GCPnts_UniformAbscissa(
                ref GA,
                NbPoints,
                Spline.FirstParameter(),
                Spline.LastParameter());
            for (int i = 1; i <= TriPoints.NbPoints(); i++)
            {
                Spline.D1(TriPoints.Parameter(i), ref pnt, ref vec);
                Points.Add(pnt.MakeCopy());
                Tangents.Add(vec.MakeCopy());
                if (i > 1)
                {
                    //Normaly the probles is, that the delivered BSpline contains all splitted elements as points
                    //The GeomAdaptor_Colleciton.Copy method will not work
                    SplitedShapes.Add(new BRepBuilderAPI_MakeEdge(Spline.BSpline(), TriPoints.Parameter(i - 1),
                        TriPoints.Parameter(i)).Shape());
                }
            }
            return Points;
        }
        #endregion
        #region TrimmAtIntersection
        public List<GeomAdaptor_Curve> TrimmAtIntersection(GeomAdaptor_Curve Curve1, GeomAdaptor_Curve Curve2)
        {
            // Trims two crossing elements to meet: with one crossing, Curve1 runs from its start
            // to the crossing and Curve2 from the crossing to its end. With no crossing both are
            // returned as they are; with more than one crossing the list is empty.
            List<GeomAdaptor_Curve> Return = new List<GeomAdaptor_Curve>();
            Intersection Intersector = new Intersection(Curve1, Curve2);
            List<gp_Pnt> Points = Intersector.IntersectionPoints;
            List<double> ParameterCurve1 = Intersector.InCurveParameter1;
            List<double> ParameterCurve2 = Intersector.InCurveParameter2;
            if(Points.Count == 0)
            {
                Return.Add(Curve1);
                Return.Add(Curve2);
            }
            else if(Points.Count == 1)
            {
                // The pieces are rebuilt as edges bounded by InCurveParameter1 on Curve1 and
                // InCurveParameter2 on Curve2.
                Return.Add(new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(Curve1.Curve(),
                    Curve1.FirstParameter(), ParameterCurve1[0]).Edge()).Curve());
                Return.Add(new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(Curve2.Curve(),
                    ParameterCurve2[0], Curve2.LastParameter()).Edge()).Curve());
            }
            return Return;
        }
        #endregion
        #region ConvertPointsToLines
        public List<GeomAdaptor_Curve> ConvertPointsToLines(List<gp_Pnt> Points)
        {
            // A line between each pair of neighbouring points; fewer than two points give an empty
            // list. A skipped pair does not break the chain, since the next line starts at a point
            // within 1e-7 of the skipped one.
            List<GeomAdaptor_Curve> Return = new List<GeomAdaptor_Curve>();
            for (int i = 0; i < Points.Count - 1; i++)
            {
                //prevent element from length zero
                if (!Points[i].IsEqual(Points[i + 1], 1e-7))
                {
                    Return.Add(new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(Points[i],
                        Points[i + 1]).Edge()).Curve());
                }
            }
            return Return;
        }
        #endregion
        #region GetMaximumOORRadius
        public double GetMaximumOORRadius(List<GeomAdaptor_Curve> Curves)
        {
            // Largest distance from the origin to any point found by OORStartPoints or to the end
            // point of any element; start points of elements are not checked directly.
            double Radius = 0;
            double Temp = 0;
            gp_Pnt Origin = new gp_Pnt(0, 0, 0);

            #region The OOR-algorithmus determines the start point of the OOR radius on the base of circle, arbitrary splines and eventually arc transitions
            //pOOR has to be the greatest distance between start/end point and origin(0,0,0) of every arc, wich crosses the y-axis, but 
            //is not intersection with the y-axis

            //Arcs crossing the y-axis, but are not intersecting the y-axis in the upper halv
            OORStartPoints oorStartPoints = new OORStartPoints(Curves);
            oorStartPoints.FindStartPoints();
            foreach (gp_Pnt item in oorStartPoints.StartPoints)
            {
                Temp = item.Distance(Origin);
                if(Temp > Radius)
                {
                    Radius = Temp;
                }
            }

            //Every endpoint of the curves
            foreach (GeomAdaptor_Curve item in Curves)
            {
                // End points only; in a connected chain each start point is the previous element's
                // end.
                Temp = item.Value(item.LastParameter()).Distance(Origin);
                if(Temp > Radius)
                {
                    Radius = Temp;
                }
            }

            //Straight passing the y-axis, but does not intersect the y-axis in the upper halv
            //-> covered by detecting last point of each curve
            #endregion
            return Radius;
        }
        #endregion
        #region DeleteElementsWithLengthZero
        public void DeleteElementsWithLengthZero(List<GeomAdaptor_Curve> Curves)
        {
            // Removes in place each element whose GetElementLength is below the inherited
            // m_Tolerance; i steps back after a removal so the element that moves into slot i is
            // checked. Element types that GetElementLength does not handle count as length 0 and
            // are removed whenever m_Tolerance is positive.
            for (int i = 0; i < Curves.Count; i++)
            {
                if (this.GetElementLength(Curves[i]) < m_Tolerance)
                {
                    Curves.RemoveAt(i);
                    i--;
                }
            }
        }
        /// <summary>
        /// Doubles is kept index-aligned with Curves and must have at least as many entries.
        /// </summary>
        public void DeleteElementsWithLengthZero(List<GeomAdaptor_Curve> Curves, List<int> Doubles)
        {
            for (int i = 0; i < Curves.Count; i++)
            {
                if (this.GetElementLength(Curves[i]) < m_Tolerance)
                {
                    Curves.RemoveAt(i);
                    Doubles.RemoveAt(i);
                    i--;
                }
            }
        }
        #endregion
        #region MakeClosedProfile
        /// <summary>
        /// Macht aus einem offenen Profil ein geschlossenes
        /// </summary>
        /// <param name="Profile"></param>
        public List<GeomAdaptor_Curve> MakeClosedProfile(List<GeomAdaptor_Curve> Profile)
        {
            List<GeomAdaptor_Curve> dummy;
            return this.MakeClosedProfile(Profile, out dummy);
        }
        /// <summary>
        /// Macht aus einem offenen Profil ein geschlossenes
        /// addedCurves enthält die hinzugefügten Kurven
        /// </summary>
        /// <param name="Profile"></param>
        /// <param name="addedCurves"></param>
        public List<GeomAdaptor_Curve> MakeClosedProfile(List<GeomAdaptor_Curve> Profile, out List<GeomAdaptor_Curve> addedCurves)
        {

            // Closes an open profile with three lines through the fixed height Y = −200: down from
            // one end, across, and up to the other. The lines are inserted at the front of Profile
            // itself, so the caller's list grows by three.
            addedCurves = new List<GeomAdaptor_Curve>();
            if (Profile.Count > 0)
            {
                gp_Pnt pntFirst = Profile[0].Value(Profile[0].FirstParameter());
                gp_Pnt pntLast = Profile[Profile.Count - 1].Value(Profile[Profile.Count - 1].LastParameter());
                double distanceToOpenSide = -200;
                gp_Pnt pntFirstOutside = pntFirst.MakeCopy();
                pntFirstOutside.SetY(distanceToOpenSide);
                gp_Pnt pntLastOutside = pntLast.MakeCopy();
                pntLastOutside.SetY(distanceToOpenSide);

                // addedCurves[0] runs from below the last point up to it, [1] across from below
                // the first point to below the last, [2] from the first point down. Example: first
                // (0, 5) and last (10, 5) give (10, −200)→(10, 5), (0, −200)→(10, −200) and (0,
                // 5)→(0, −200).
                GeomAdaptor_Curve added = new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(pntLastOutside, pntLast).Edge()).Curve();
                addedCurves.Add(added);
                added = new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(pntFirstOutside, pntLastOutside).Edge()).Curve();
                addedCurves.Add(added);
                added = new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(pntFirst, pntFirstOutside).Edge()).Curve();
                addedCurves.Add(added);

                // When the first point lies right of the last, the lines go in unchanged and end
                // up in the order [2], [1], [0] before the profile.
                if (pntFirst.X() > pntLast.X())
                {
                    for (int i = 0; i < addedCurves.Count; i++)
                    {
                        Profile.Insert(0, addedCurves[i]);
                    }
                }
                else
                {
                    // Otherwise reversed copies go in, ending up as reversed [0], [1], [2]: from
                    // the last point down, across and up to the first point, leading into
                    // Profile[0]; the example above takes this branch.
                    for (int i = addedCurves.Count - 1; i >= 0; i--)
                    {
                        Profile.Insert(0, this.ChangeDirection(addedCurves[i]));
                    }
                }
                // addedCurves is replaced by the three lines as inserted, reversed where they were
                // reversed. An empty profile is returned unchanged with no added lines.
                addedCurves = Profile.GetRange(0, 3);
            }
            return Profile;
        }
        #endregion        
        #region SplitAtXAxis
        public List<GeomAdaptor_Curve> SplitAtXAxis(List<GeomAdaptor_Curve> Curves, bool PositiveX)
        {
            // Splits a contour where it crosses the X axis and rotates it so the piece starting at
            // the crossing comes first. Works on a copy of the list, so the caller's list keeps
            // its order, though the elements are shared.
            List<GeomAdaptor_Curve> originalProfileContour = new List<GeomAdaptor_Curve>(Curves);

            List<gp_Pnt> IntersectionPoints;
            List<gp_Vec> tangents;

            // Unbounded line through the origin along X; its parameter equals the X coordinate.
            Geom_Line BCurve = new Geom_Line(new gp_Pnt(), new gp_Dir(1, 0, 0));
            List<double> intersectionParameter = 
                IntersectionCurveWithContour(new GeomAdaptor_Curve(BCurve), 
                    originalProfileContour, out IntersectionPoints, out tangents);
            gp_Pnt pnt = null;
            // The last qualifying crossing in the sorted list wins: X ≥ 0 when PositiveX is set, X
            // < 0 otherwise.
            for (int i = 0; i < intersectionParameter.Count; i++)
            {
                if (PositiveX && BCurve.Value(intersectionParameter[i]).X() >= 0)
                {
                    pnt = BCurve.Value(intersectionParameter[i]);
                }
                else if (!PositiveX && BCurve.Value(intersectionParameter[i]).X() < 0)
                {
                    pnt = BCurve.Value(intersectionParameter[i]);
                }
            }

            // No suitable crossing returns the copied contour unchanged.
            if (pnt != null)
            {
                int timesTriedToSplit = 0;
                bool alreadyExistingPoint = false;
                // At most two passes. The loop ends as soon as an element already starts at the
                // crossing, which the second pass finds after a successful split and rotation.
                do
                {
                    foreach (GeomAdaptor_Curve geom in originalProfileContour)
                    {
                        if (geom.Value(geom.FirstParameter()).IsEqual(pnt, m_Settings.Tolerance))
                        {
                            alreadyExistingPoint = true;
                            break;
                        }
                    }

                    if (!alreadyExistingPoint)
                    {
                        List<int> index = this.FindCurveToPoint(originalProfileContour, pnt);
                        // Only a crossing inside exactly one element is split; a crossing at a
                        // joint or on several elements is not.
                        if (index.Count == 1)
                        {
                            List<GeomAdaptor_Curve> Eintemp = this.SplitCurve(originalProfileContour[index[0]], pnt);
                            if (Eintemp.Count == 2)
                            {
                                originalProfileContour[index[0]] = Eintemp[0];
                                originalProfileContour.Insert(index[0] + 1, Eintemp[1]);
                                // Making the second half first puts the crossing at the start of
                                // the contour.
                                originalProfileContour = this.SetFirstElementToIndex(originalProfileContour, index[0] + 1);
                            }
                        }
                    }
                    timesTriedToSplit++;
                }
                while (timesTriedToSplit < 2 && !alreadyExistingPoint);
            }
            return originalProfileContour;
        }
        #endregion
        #region GetProfileCourse
        /// <summary>
        /// Gibt die Tendenz des Grafen als ContourCourse zurück (mathematisch positiv)
        /// </summary>
        /// <param name="Contour"></param>
        public ContourCourse GetProfileCourse(List<GeomAdaptor_Curve> Contour)
        {
            // Classifies the Y trend of a contour: each element is judged by the Y component of
            // its start derivative, arcs also by their end derivative. The first element that is
            // not Straight sets the trend; a later element with a different non-Straight trend
            // turns the result into Both, which ends the loop early. A contour without Y change,
            // and an empty one, stays Straight.
            ContourCourse generalCourse = ContourCourse.Straight;
            ContourCourse curveCourse;
            gp_Pnt a = new gp_Pnt();
            gp_Vec v = new gp_Vec();
            foreach (GeomAdaptor_Curve item in Contour)
            {
                
                item.D1(item.FirstParameter(), ref a, ref v);
                // The derivative is not normalised, so Tolerance acts on its length; on an arc of
                // radius 50 the derivative is 50 long, so a small slope passes the threshold
                // sooner than on a line.
                if (v.Y() < -m_Settings.Tolerance)//nimmt ab
                {
                    curveCourse = ContourCourse.Falling;
                }
                else if (v.Y() > m_Settings.Tolerance)//nimmt zu
                {
                    curveCourse = ContourCourse.Rising;
                }
                else
                {
                    curveCourse = ContourCourse.Straight;
                }

                switch (item.GetCurveType())
                {
                    case GeomAbs_CurveType.GeomAbs_Circle:
                        item.D1(item.LastParameter(), ref a, ref v);//Einen weiteren Punkt ermitteln
                        // An arc level at its start takes its trend from its end; an arc that
                        // starts rising and ends falling, or the reverse, is Both. Example: a line
                        // rising along (0, 1) followed by an arc ending with heading (0, −1) gives
                        // Both.
                        if (curveCourse == ContourCourse.Straight)
                        {
                            if (v.Y() < -m_Settings.Tolerance)//nimmt ab
                            {
                                curveCourse = ContourCourse.Falling;
                            }
                            else if (v.Y() > m_Settings.Tolerance)//nimmt zu
                            {
                                curveCourse = ContourCourse.Rising;
                            }
                        }
                        else if (curveCourse == ContourCourse.Rising && v.Y() < -m_Settings.Tolerance)//nimmt ab
                        {
                            curveCourse = ContourCourse.Both;
                        }
                        else if (curveCourse == ContourCourse.Falling && v.Y() > m_Settings.Tolerance)//nimmt zu
                        {
                            curveCourse = ContourCourse.Both;
                        }
                        break;
                    // Lines and B-splines are judged by their start derivative only.
                    case GeomAbs_CurveType.GeomAbs_Line:
                        //Reicht schon die Abfrage über einen Punkt, da immer paarweise festgestellt wird
                        break;
                    default:
                        break;
                }
                //Wenn noch nicht bestimmt wurde, wohin es geht, übernehme curveCourse
                if (generalCourse == ContourCourse.Straight)
                {
                    generalCourse = curveCourse;
                }

                if (curveCourse != generalCourse && curveCourse != ContourCourse.Straight)
                {
                    generalCourse = ContourCourse.Both;
                }

                if (generalCourse == ContourCourse.Both)
                {
                    break;
                }
            }
            return generalCourse;
        }
        #endregion

        #region GetYMaxMinPoint
        public void GetYMaxMinPoint(List<GeomAdaptor_Curve> Contour, out gp_Pnt MinPoint, out gp_Pnt MaxPoint)
        {
            // Starts from sentinel points with Y = 1e11 for the minimum and −1e11 for the maximum,
            // X and Z zero; an empty contour returns these.
            MinPoint = new gp_Pnt();
            MinPoint.SetY(1e11);
            MaxPoint = new gp_Pnt();
            MaxPoint.SetY(-1e11);
            foreach (GeomAdaptor_Curve curve in Contour)
            {
                GetYMaxMinPoint(curve, ref MinPoint, ref MaxPoint);
            }
        }
        /// <summary>
        /// Widens MinPoint and MaxPoint by one element: first by its end points, then by inner
        /// extremes for arcs and B-splines; lines need nothing more, as a segment's extremes are
        /// its ends.
        /// </summary>
        public void GetYMaxMinPoint(GeomAdaptor_Curve curve, ref gp_Pnt MinPoint, ref gp_Pnt MaxPoint)
        {
            if (MaxPoint.Y() < curve.Value(curve.FirstParameter()).Y())
            {
                MaxPoint = curve.Value(curve.FirstParameter());
            }
            if (MaxPoint.Y() < curve.Value(curve.LastParameter()).Y())
            {
                MaxPoint = curve.Value(curve.LastParameter());
            }
            if (MinPoint.Y() > curve.Value(curve.FirstParameter()).Y())
            {
                MinPoint = curve.Value(curve.FirstParameter());
            }
            if (MinPoint.Y() > curve.Value(curve.LastParameter()).Y())
            {
                MinPoint = curve.Value(curve.LastParameter());
            }
            switch (curve.GetCurveType())
            {
                case GeomAbs_CurveType.GeomAbs_Circle:
                    //Max Value
                    {
                        // Candidate top of the circle, the centre plus the radius in Y. It counts
                        // only when it lies on the circle within m_Tolerance and its parameter
                        // falls inside the arc's range, which rejects it when the circle's plane
                        // does not contain the Y direction.
                        gp_Pnt maxCurveParameter = curve.Circle().Location();
                        maxCurveParameter.SetY(maxCurveParameter.Y() + curve.Circle().Radius());
                        GeomAPI_ProjectPointOnCurve pp = new GeomAPI_ProjectPointOnCurve(maxCurveParameter, curve.Curve());
                        if (pp.NbPoints() > 0)
                        {
                            for (int j = 1; j <= pp.NbPoints(); j++)
                            {
                                // Circle parameters come back in [0, 2*pi); whole turns shift them into the arc's range.
                                double parameter = pp.Parameter(j);
                                while (parameter < curve.FirstParameter()) parameter += 2 * Math.PI;
                                // Example: on a counterclockwise XY circle whose local X axis
                                // points along +X, an arc from 0 to π/2 reaches the top at
                                // parameter π/2 and takes it, while an arc from π to 3π/2 does
                                // not.
                                if (pp.Distance(j) < m_Tolerance &&
                                    parameter >= curve.FirstParameter() &&
                                    parameter <= curve.LastParameter())
                                {
                                    if (MaxPoint.Y() < maxCurveParameter.Y())
                                    {
                                        MaxPoint = maxCurveParameter;
                                    }
                                }
                            }
                        }
                    }
                    //Min Value
                    {
                        gp_Pnt minCurveParameter = curve.Circle().Location();
                        minCurveParameter.SetY(minCurveParameter.Y() - curve.Circle().Radius());
                        GeomAPI_ProjectPointOnCurve pp = new GeomAPI_ProjectPointOnCurve(minCurveParameter, curve.Curve());
                        if (pp.NbPoints() > 0)
                        {
                            for (int j = 1; j <= pp.NbPoints(); j++)
                            {
                                double parameter = pp.Parameter(j);
                                while (parameter < curve.FirstParameter()) parameter += 2 * Math.PI;
                                if (pp.Distance(j) < m_Tolerance &&
                                    parameter >= curve.FirstParameter() &&
                                    parameter <= curve.LastParameter())
                                {
                                    if (MinPoint.Y() > minCurveParameter.Y())
                                    {
                                        MinPoint = minCurveParameter;
                                    }
                                }
                            }
                        }
                        pp.Dispose();
                    }
                    break;
                case GeomAbs_CurveType.GeomAbs_BSplineCurve:
                    // B-spline extremes are taken as the curve points nearest to horizontal lines
                    // at Y = 1000 and Y = −1000; this finds the top and bottom only while the
                    // curve stays between those lines.
                    double inf = 1000;
                    gp_Lin BLineMax = new gp_Lin(new gp_Pnt(0, inf, 0), new gp_Dir(1, 0, 0));
                    GeomAPI_ExtremaCurveCurve EaBMax = new GeomAPI_ExtremaCurveCurve(curve.Curve(), new Geom_Line(BLineMax));

                    double Me = 0;
                    double Mo = 0;
                    for (int Nd = 1; Nd <= EaBMax.NbExtrema(); Nd++)
                    {
                        // LowerDistanceParameters gives the curve parameter of the closest pair;
                        // the point is used if that parameter lies in the element's range widened
                        // by 1e-6.
                        EaBMax.LowerDistanceParameters(ref Me, ref Mo);

                        if (Me >= curve.FirstParameter() - 1e-6
                            && Me <= curve.LastParameter() + 1e-6
                            && curve.Value(Me).Y() > MaxPoint.Y())
                            MaxPoint = curve.Value(Me);
                    }

                    gp_Lin BLineMin = new gp_Lin(new gp_Pnt(0, -inf, 0), new gp_Dir(1, 0, 0));
                    EaBMax = new GeomAPI_ExtremaCurveCurve(curve.Curve(), new Geom_Line(BLineMin));
                    for (int Nd = 1; Nd <= EaBMax.NbExtrema(); Nd++)
                    {
                        EaBMax.LowerDistanceParameters(ref Me, ref Mo);

                        if (Me >= curve.FirstParameter() - 1e-6
                            && Me <= curve.LastParameter() + 1e-6
                            && curve.Value(Me).Y() < MinPoint.Y())
                            MinPoint = curve.Value(Me);
                    }
                    break;
                case GeomAbs_CurveType.GeomAbs_Line:
                    //Reicht schon die Abfrage über einen Punkt
                    break;
                default:
                    break;
            }
        }
        #endregion

        #region GetXMaxMinPoint
        public void GetXMaxMinPoint(List<GeomAdaptor_Curve> Contour, out gp_Pnt MinPoint, out gp_Pnt MaxPoint)
        {
            // Same scheme as the Y version, on the X coordinate.
            MinPoint = new gp_Pnt();
            MinPoint.SetX(1e11);
            MaxPoint = new gp_Pnt();
            MaxPoint.SetX(-1e11);
            foreach (GeomAdaptor_Curve curve in Contour)
            {
                GetXMaxMinPoint(curve, ref MinPoint, ref MaxPoint);
            }
        }
        public void GetXMaxMinPoint(GeomAdaptor_Curve curve, ref gp_Pnt MinPoint, ref gp_Pnt MaxPoint)
        {
            if (MaxPoint.X() < curve.Value(curve.FirstParameter()).X())
            {
                MaxPoint = curve.Value(curve.FirstParameter());
            }
            if (MaxPoint.X() < curve.Value(curve.LastParameter()).X())
            {
                MaxPoint = curve.Value(curve.LastParameter());
            }
            if (MinPoint.X() > curve.Value(curve.FirstParameter()).X())
            {
                MinPoint = curve.Value(curve.FirstParameter());
            }
            if (MinPoint.X() > curve.Value(curve.LastParameter()).X())
            {
                MinPoint = curve.Value(curve.LastParameter());
            }
            switch (curve.GetCurveType())
            {
                case GeomAbs_CurveType.GeomAbs_Circle:
                    //Max Value
                    {
                        // Candidate rightmost point of the circle, the centre plus the radius in
                        // X; it counts under the same on-circle and in-range conditions as in the
                        // Y version.
                        gp_Pnt maxCurveParameter = curve.Circle().Location();
                        maxCurveParameter.SetX(maxCurveParameter.X() + curve.Circle().Radius());
                        GeomAPI_ProjectPointOnCurve pp = new GeomAPI_ProjectPointOnCurve(maxCurveParameter, curve.Curve());
                        if (pp.NbPoints() > 0)
                        {
                            for (int j = 1; j <= pp.NbPoints(); j++)
                            {
                                double parameter = pp.Parameter(j);
                                while (parameter < curve.FirstParameter()) parameter += 2 * Math.PI;
                                if (pp.Distance(j) < m_Tolerance &&
                                    parameter >= curve.FirstParameter() &&
                                    parameter <= curve.LastParameter())
                                {
                                    if (MaxPoint.X() < maxCurveParameter.X())
                                    {
                                        MaxPoint = maxCurveParameter;
                                    }
                                }
                            }
                        }
                    }
                    //Min Value
                    {
                        gp_Pnt minCurveParameter = curve.Circle().Location();
                        minCurveParameter.SetX(minCurveParameter.X() - curve.Circle().Radius());
                        GeomAPI_ProjectPointOnCurve pp = new GeomAPI_ProjectPointOnCurve(minCurveParameter, curve.Curve());
                        if (pp.NbPoints() > 0)
                        {
                            for (int j = 1; j <= pp.NbPoints(); j++)
                            {
                                double parameter = pp.Parameter(j);
                                while (parameter < curve.FirstParameter()) parameter += 2 * Math.PI;
                                if (pp.Distance(j) < m_Tolerance &&
                                    parameter >= curve.FirstParameter() &&
                                    parameter <= curve.LastParameter())
                                {
                                    if (MinPoint.X() > minCurveParameter.X())
                                    {
                                        MinPoint = minCurveParameter;
                                    }
                                }
                            }
                        }
                        pp.Dispose();
                    }
                    break;
                case GeomAbs_CurveType.GeomAbs_BSplineCurve:
                    // Same approach as for Y, with a line along Y at X = ±1000.
                    double inf = 1000;
                    gp_Lin BLineMax = new gp_Lin(new gp_Pnt(inf, 0, 0), new gp_Dir(0, 1, 0));
                    GeomAPI_ExtremaCurveCurve EaBMax = new GeomAPI_ExtremaCurveCurve(curve.Curve(), new Geom_Line(BLineMax));

                    double Me = 0;
                    double Mo = 0;
                    for (int Nd = 1; Nd <= EaBMax.NbExtrema(); Nd++)
                    {
                        EaBMax.LowerDistanceParameters(ref Me, ref Mo);

                        if (Me >= curve.FirstParameter() - 1e-6
                            && Me <= curve.LastParameter() + 1e-6
                            && curve.Value(Me).X() > MaxPoint.X())
                            MaxPoint = curve.Value(Me);
                    }

                    gp_Lin BLineMin = new gp_Lin(new gp_Pnt(-inf, 0, 0), new gp_Dir(0, 1, 0));
                    EaBMax = new GeomAPI_ExtremaCurveCurve(curve.Curve(), new Geom_Line(BLineMin));
                    for (int Nd = 1; Nd <= EaBMax.NbExtrema(); Nd++)
                    {
                        EaBMax.LowerDistanceParameters(ref Me, ref Mo);

                        if (Me >= curve.FirstParameter() - 1e-6
                            && Me <= curve.LastParameter() + 1e-6
                            && curve.Value(Me).X() < MinPoint.X())
                            MinPoint = curve.Value(Me);
                    }
                    break;
                case GeomAbs_CurveType.GeomAbs_Line:
                    //Reicht schon die Abfrage über einen Punkt
                    //->schon am Anfang geprüft
                    break;
                default:
                    break;
            }
        }
        #endregion

        #region JoinCurves
        /// <summary>
        /// Method to join curves that lie in the same geometry and don't have a steady transition.
        /// </summary>
        /// <param name="Curves"></param>
        public List<GeomAdaptor_Curve> JoinCurves(List<GeomAdaptor_Curve> Curves)
        {
            // Merges neighbouring elements of the same type that touch within 1e-8 into one:
            // straight lines running the same way within 1e-4 rad, and arcs with the same centre
            // and radius. Works on a copy; only neighbours in list order are joined, so the last
            // and first elements of a closed contour stay apart.
            List<GeomAdaptor_Curve> Return = new List<GeomAdaptor_Curve>(Curves);
            gp_Pnt dummy = new gp_Pnt();
            gp_Vec v1 = new gp_Vec();
            gp_Vec v2 = new gp_Vec();
            for (int i = 0; i < Return.Count - 1; i++)
            {
                if (Return[i].GetCurveType() == Return[i + 1].GetCurveType() &&
                    Return[i].Value(Return[i].LastParameter()).IsEqual(
                    Return[i + 1].Value(Return[i + 1].FirstParameter()), 1e-8))
                {
                    switch (Return[i].GetCurveType())
                    {
                        case GeomAbs_CurveType.GeomAbs_Line:
                            Return[i].D1(Return[i].FirstParameter(), ref dummy, ref v1);
                            Return[i + 1].D1(Return[i + 1].FirstParameter(), ref dummy, ref v2);
                            // Angle is unsigned, so lines running opposite ways, at an angle of π,
                            // stay separate.
                            if (Math.Abs(v1.Angle(v2)) < 1e-4)//to prevent thtat a translation is done, because they have the same direction.
                            {
                                // The merged line runs from the first line's start to the second
                                // line's end.
                                TopoDS_Edge edge = new BRepBuilderAPI_MakeEdge(Return[i].Value(Return[i].FirstParameter()),
                                    Return[i + 1].Value(Return[i + 1].LastParameter())).Edge();
                                Return[i] = new BRepAdaptor_Curve(edge).Curve();
                                Return.RemoveAt(i + 1);
                                // Stepping back lets the merged element be compared with the next
                                // one, so three collinear pieces become one line.
                                i--;
                            }
                            break;
                        case GeomAbs_CurveType.GeomAbs_Circle:
                            if (Return[i].Circle().Location().IsEqual(Return[i + 1].Circle().Location(), 1e-8) &&
                                Math.Abs(Return[i].Circle().Radius() - Return[i + 1].Circle().Radius()) < 1e-8)
                            {
                                // The merged arc is an edge on the first arc's curve from the
                                // first start to the second end.
                                TopoDS_Edge edge = new BRepBuilderAPI_MakeEdge(
                                    Return[i].Curve(),
                                    Return[i].Value(Return[i].FirstParameter()), 
                                    Return[i + 1].Value(Return[i + 1].LastParameter())).Edge();
                                Return[i] = new BRepAdaptor_Curve(edge).Curve();
                                Return.RemoveAt(i + 1);
                                i--;
                            }
                            break;
                    }
                }
            }
            return Return;
        }
        #endregion
        #region SmoothSplineTransition
        /// <summary>
        /// For two touching B-splines with a small kink, bends both so they share one tangent at
        /// the joint. The kink must exceed m_Tolerance, compared as an angle, and stay below the
        /// fixed limit; other pairs, nulls and non-B-splines are left alone.
        /// </summary>
        public void SmoothSplineTransition(ref GeomAdaptor_Curve spline1, ref GeomAdaptor_Curve spline2)
        {
            if(spline1 != null && spline2 != null && 
                spline1.GetCurveType() == GeomAbs_CurveType.GeomAbs_BSplineCurve &&
                spline2.GetCurveType() == GeomAbs_CurveType.GeomAbs_BSplineCurve && 
                spline1.Value(spline1.LastParameter()).Distance(spline2.Value(spline2.FirstParameter())) < m_Tolerance)
            {
                gp_Pnt p1 = new gp_Pnt();
                gp_Vec v1 = new gp_Vec();
                spline1.D1(spline1.LastParameter(), ref p1, ref v1);
                gp_Pnt p2 = new gp_Pnt();
                gp_Vec v2 = new gp_Vec();
                spline2.D1(spline2.FirstParameter(), ref p2, ref v2);
                double angle = v1.Angle(v2);
                if (angle > m_Tolerance && angle < 0.0008726646259971648)
                {
                    // The new tangent is the average of the two end derivatives; (1, 0, 0) and (1,
                    // 0.0002, 0) give (1, 0.0001, 0).
                    gp_Vec avVec = new gp_Vec((v1.X() + v2.X()) / 2,
                        (v1.Y() + v2.Y()) / 2, (v1.Z() + v2.Z()) / 2);
                    int ierr = 0;
                    // MovePointAndTangent changes the B-spline geometry, keeping the joint point;
                    // the spline references passed in are not reassigned, and the error code is
                    // not checked.
                    spline1.BSpline().MovePointAndTangent(spline1.LastParameter(), p1, avVec, m_Tolerance, 0, -1, ref ierr);
                    spline2.BSpline().MovePointAndTangent(spline2.FirstParameter(), p2, avVec, m_Tolerance, -1, 0, ref ierr);
                }
            }
        }
        #endregion
        #region ConvertToToolColectionGeometries
        public List<Geometrie> ConvertToToolColectionGeometries(List<GeomAdaptor_Curve> curves)
        {
            // Converts lines and arcs to the 2D Line and Arc types of the tool collection using X
            // and Y; Z is dropped and other element types are skipped.
            List<Geometrie> geometries = new List<Geometrie>();
            foreach (GeomAdaptor_Curve curve in curves)
            {
                gp_Pnt pnt = new gp_Pnt();
                gp_Vec vec = new gp_Vec();
                curve.D1(curve.FirstParameter(), ref pnt, ref vec);
                gp_Pnt pnt2 = new gp_Pnt();
                gp_Vec vec2 = new gp_Vec();
                curve.D1(curve.LastParameter(), ref pnt2, ref vec2);
                switch (curve.GetCurveType())
                {
                    case GeomAbs_CurveType.GeomAbs_Circle:
                        gp_Pnt loc = curve.Circle().Location();
                        Trigonometry trigo = new Trigonometry();
                        // For a CCW arc the radius direction lies 90° behind the tangent, so
                        // tangent angle minus π/2 gives the polar angle of the point; for a CW arc
                        // it lies 90° ahead, and the arc is stored as the CCW arc from its end to
                        // its start.
                        double turn = new gp_Vec(loc, pnt).Crossed(vec).Z() < 0 ? -1 : 1;
                        double angleStart = trigo.GetAngle(vec.X(), vec.Y()) - turn * (Math.PI / 2);
                        double angleEnd = trigo.GetAngle(vec2.X(), vec2.Y()) - turn * (Math.PI / 2);
                        if (turn < 0)
                        {
                            double swap = angleStart;
                            angleStart = angleEnd;
                            angleEnd = swap;
                        }
                        // angleEnd is raised by whole turns until it is not below angleStart, so
                        // the sweep is not negative; a counterclockwise quarter arc with tangent
                        // angles π/2 at the start and π at the end gives start 0 and sweep π/2.
                        while (angleEnd < angleStart)
                        {
                            angleEnd += Math.PI * 2;
                        }
                        // Equal start and end angles mean a closed circle, stored with a full
                        // sweep of 2π.
                        if (Math.Abs(angleEnd - angleStart) < 1E-10)
                        {
                            geometries.Add(new Arc(loc.X(), loc.Y(), curve.Circle().Radius(), angleStart, Math.PI * 2));
                        }
                        else
                        {
                            geometries.Add(new Arc(loc.X(), loc.Y(), curve.Circle().Radius(), angleStart, 
                                angleEnd-angleStart));
                        }
                        break;
                    case GeomAbs_CurveType.GeomAbs_Line:
                        geometries.Add(new Line(pnt.X(), pnt.Y(), pnt2.X(), pnt2.Y()));
                        break;
                }
            }
            return geometries;
        }
        #endregion

        #region TranslateCurve
        public GeomAdaptor_Curve TranslateCurve(GeomAdaptor_Curve curve, gp_Vec translation)
        {
            // Moves one element by a translation applied to an edge built from it;
            // BRepBuilderAPI_Transform is asked to copy the geometry, and the bounds are read from
            // the new edge.
            gp_Trsf trans = new gp_Trsf();
            trans.SetTranslation(translation);
            TopoDS_Shape Shape = new BRepBuilderAPI_MakeEdge(curve.Curve(), curve.FirstParameter(), curve.LastParameter()).Shape();
            BRepBuilderAPI_Transform Transform = new BRepBuilderAPI_Transform(Shape, trans, true);
            return new BRepAdaptor_Curve(
                TopoDS.TopoDS.ToEdge(
                Transform.Shape()
                )).Curve();

        }
        /// <summary>
        /// Translates each element into a new list in the same order.
        /// </summary>
        public List<GeomAdaptor_Curve> TranslateCurves(List<GeomAdaptor_Curve> curves, gp_Vec translation)
        {
            List<GeomAdaptor_Curve> translatedCurves = new List<GeomAdaptor_Curve>();
            foreach (GeomAdaptor_Curve curve in curves)
            {
                translatedCurves.Add(TranslateCurve(curve, translation));
            }
            return translatedCurves;
        }
        #endregion
        #region GetBiggestPolarRadius
        public double GetBiggestPolarRadius(List<GeomAdaptor_Curve> curves)
        {
            // Largest distance from the origin to any element. End points are used for all types;
            // an arc also offers its centre distance plus radius when the direction from the
            // origin to its centre, taken as a parameter, lies within the arc's range. An empty
            // list returns −1.
            double dist = -1;
            gp_Pnt refPoint = new gp_Pnt();
            double temp,angle;
            gp_Pnt pnt1;
            gp_Pnt pnt2;
            foreach (GeomAdaptor_Curve curve in curves)
            {
                temp = -1;
                pnt1 = curve.Value(curve.FirstParameter());
                pnt2 = curve.Value(curve.LastParameter());
                switch (curve.GetCurveType())
                {
                    case GeomAbs_CurveType.GeomAbs_Line:
                        temp = Math.Max(refPoint.Distance(pnt1), refPoint.Distance(pnt2));
                        break;
                    case GeomAbs_CurveType.GeomAbs_Circle:
                        // When the centre is at the origin AngleToXAxis gives NaN; the loop and
                        // the range test are then false, and only the end points count.
                        angle = AngleToXAxis(refPoint, curve.Circle().Location());
                        // Whole turns are added until the angle is not below the arc's start
                        // parameter.
                        while (angle < curve.FirstParameter())
                        {
                            angle += 2 * Math.PI;
                        }
                        if (angle < curve.LastParameter())
                        {
                            // Example: an arc centred at (10, 0, 0) with radius 2 over 0 to π/2
                            // gives angle 0, which is in range, so the candidate is 12.
                            temp = Math.Max(refPoint.Distance(curve.Circle().Location()) + curve.Circle().Radius(),
                                Math.Max(refPoint.Distance(pnt1), refPoint.Distance(pnt2)));
                        }
                        else
                        {
                            temp = Math.Max(refPoint.Distance(pnt1), refPoint.Distance(pnt2));
                        }
                        break;
                    default:
                        temp = Math.Max(refPoint.Distance(pnt1), refPoint.Distance(pnt2));
                        break;
                }
                dist = temp > dist ? temp : dist;
            }
                       
            return dist;
        }
        #endregion
        #region RemoveCurveBelowY
        public List<GeomAdaptor_Curve> RemoveCurveBelowY(List<GeomAdaptor_Curve> curves, double y)
        {
            // Removes in place each element with an end point below y; an arc that dips below y
            // between its ends stays. The same list is returned.
            for(int i=0; i < curves.Count; i++)
            {
                if(curves[i].Value(curves[i].FirstParameter()).Y() < y || curves[i].Value(curves[i].LastParameter()).Y() < y)
                {
                    curves.RemoveAt(i);
                    i--;
                }
            }
            return curves;
        }
        #endregion
        #region RemoveCurveAboveY
        /// <summary>
        /// Removes in place each element with an end point above y and returns the same list.
        /// </summary>
        public List<GeomAdaptor_Curve> RemoveCurveAboveY(List<GeomAdaptor_Curve> curves, double y)
        {
            for (int i = 0; i < curves.Count; i++)
            {
                if (curves[i].Value(curves[i].FirstParameter()).Y() > y || curves[i].Value(curves[i].LastParameter()).Y() > y)
                {
                    curves.RemoveAt(i);
                    i--;
                }
            }
            return curves;
        }
        #endregion
        #region RemoveVerticalStartEnd
        public List<GeomAdaptor_Curve> RemoveVerticalStartEnd(List<GeomAdaptor_Curve> curves)
        {
            // Drops a leading and a trailing straight line whose unit direction has an X component
            // below 1e-8, that is one running purely in Y and Z. The list is changed in place.
            if (curves.Count > 0)
            {
                gp_Pnt refPnt = new gp_Pnt();
                gp_Vec tangent = new gp_Vec();
                if (curves[0].GetCurveType() == GeomAbs_CurveType.GeomAbs_Line)
                {
                    curves[0].D1(curves[0].FirstParameter(), ref refPnt, ref tangent);
                    tangent.Normalize();
                    if (Math.Abs(tangent.X()) < 1e-8)
                    {
                        curves.RemoveAt(0);
                    }
                }
                // The end is checked after the start may have been removed; a list holding one
                // such line becomes empty, and the count check then skips the end test.
                int index = curves.Count - 1;
                if (curves.Count > 0 && curves[index].GetCurveType() == GeomAbs_CurveType.GeomAbs_Line)
                {
                    curves[index].D1(curves[index].FirstParameter(), ref refPnt, ref tangent);
                    tangent.Normalize();
                    if (Math.Abs(tangent.X()) < 1e-8)
                    {
                        curves.RemoveAt(index);
                    }
                }
            }
            return curves;
        }
        #endregion
        #region GetShapesBetween
        /// <summary>
        /// All Shapes that intersect xMin &lt; x &lt; xMax
        /// if one crosses one of the lines and the half, there is the minimum/maximum is taken
        /// </summary>
        /// <param name="Curves"></param>
        /// <param name="xMin"></param>
        /// <param name="xMax"></param>
        public List<GeomAdaptor_Curve> GetShapesBetween(List<GeomAdaptor_Curve> Curves, double xMin, double xMax)
        {
            // Cuts out the part of an ordered contour between the vertical lines X = xMin and X =
            // xMax: the element crossed at xMin is kept from the crossing to its end, the elements
            // in between whole, and the element crossed at xMax from its start to the crossing.
            List<GeomAdaptor_Curve> ret = new List<GeomAdaptor_Curve>();
            gp_Lin linMin = new gp_Lin(new gp_Pnt(xMin, 0, 0), new gp_Dir(0,1,0));
            gp_Lin linMax = new gp_Lin(new gp_Pnt(xMax, 0, 0), new gp_Dir(0, 1, 0));
            GeomAdaptor_Curve linMinCurv = new GeomAdaptor_Curve(new Geom_Line(linMin));
            GeomAdaptor_Curve linMaxCurv = new GeomAdaptor_Curve(new Geom_Line(linMax));
            List<double> parasMin = new List<double>();
            List<double> parasMax = new List<double>();
            int lastMinIndex = -1;
            double lastMinPar = Double.NaN;
            // Sentinels far away, so the first real crossing replaces them.
            gp_Pnt lastPntMin = new gp_Pnt(1e10, -1e10, 0);
            int lastMaxIndex = -1;
            double lastMaxPar = Double.NaN;
            gp_Pnt lastPntMax = new gp_Pnt(-1e10, -1e10, 0);
            for (int i = 0; i < Curves.Count; i++)
            {
                Intersection intersector = new Intersection(Curves[i], linMinCurv);
                if (intersector.InCurveIntersectionPoints.Count > 0)
                {
                    for (int j = 0; j < intersector.InCurveIntersectionPoints.Count; j++)
                    {
                        // Among crossings with xMin the smaller X wins, and at equal X within 1e-8
                        // the higher point; as all crossings lie near X = xMin this in effect
                        // keeps the highest one, together with the index of its element.
                        if (intersector.InCurveIntersectionPoints[j].X() < lastPntMin.X()-1e-8 ||
                            (Math.Abs(intersector.InCurveIntersectionPoints[j].X() - lastPntMin.X()) < 1e-8 && 
                            intersector.InCurveIntersectionPoints[j].Y() > lastPntMin.Y()))
                        {
                            lastMinIndex = i;
                            lastPntMin = intersector.InCurveIntersectionPoints[j];
                            lastMinPar = intersector.InCurveParameter1[j];
                        }
                    }
                }
                intersector = new Intersection(Curves[i], linMaxCurv);
                if (intersector.InCurveIntersectionPoints.Count > 0)
                {
                    for (int j = 0; j < intersector.InCurveIntersectionPoints.Count; j++)
                    {
                        // At xMax likewise, with the larger X and then the higher point winning.
                        if ((intersector.InCurveIntersectionPoints[j].X() > lastPntMax.X() + 1e-8) || 
                            (Math.Abs(intersector.InCurveIntersectionPoints[j].X() - lastPntMax.X()) < 1e-8 &&
                            intersector.InCurveIntersectionPoints[j].Y() > lastPntMax.Y()))
                        {
                            lastMaxIndex = i;
                            lastPntMax = intersector.InCurveIntersectionPoints[j];
                            lastMaxPar = intersector.InCurveParameter1[j];
                        }
                    }
                }
            }
            if (lastMinIndex >= 0)
            {
                // A crossing at the element's very end adds nothing for that element.
                if (Math.Abs(Curves[lastMinIndex].LastParameter() - lastMinPar) > 1e-8)
                {
                    ret.Add(new GeomAdaptor_Curve(Curves[lastMinIndex].Curve(), lastMinPar, Curves[lastMinIndex].LastParameter()));
                }
            }
            else
            {
                // Without a crossing at xMin the first element is taken whole.
                lastMinIndex = 0;//Crosses x-Axis
                ret.Add(Curves[lastMinIndex]);
            }
            if (lastMaxIndex >= 0)
            {
                if (lastMaxIndex - lastMinIndex > 1)
                {
                    // Elements strictly between the two crossing elements are added whole.
                    // Example: crossings in elements 1 and 3 of [A, B, C, D] give [B from the
                    // crossing, C, D up to the crossing].
                    ret.AddRange(Curves.GetRange(lastMinIndex + 1, lastMaxIndex - lastMinIndex - 1));
                }
                // The xMax element is trimmed and added only when it comes after the xMin element
                // and the crossing is not at its start.
                if (Math.Abs(Curves[lastMaxIndex].FirstParameter() - lastMaxPar) > 1e-8 && lastMinIndex < lastMaxIndex)
                {
                    ret.Add(new GeomAdaptor_Curve(Curves[lastMaxIndex].Curve(), Curves[lastMaxIndex].FirstParameter(), lastMaxPar));
                }
            }
            else
            {
                // Without a crossing at xMax the curves after the xMin curve are taken up to the last.
                lastMaxIndex = Curves.Count - 1;
                ret.AddRange(Curves.GetRange(lastMinIndex + 1, lastMaxIndex - lastMinIndex));
            }
            return ret;
        }
        #endregion
        #region AddStartEndLine
        /// <summary>
        /// Extends a contour along X by startLength at the start and endLength at the end. A
        /// horizontal end line, with tangent Y below 1e-6, is lengthened through its parameter
        /// range; otherwise a new horizontal line is added. The list is changed in place and must
        /// not be empty when a length is positive.
        /// </summary>
        public List<GeomAdaptor_Curve> AddStartEndLine(List<GeomAdaptor_Curve> curves, double startLength, double endLength)
        {
            gp_Pnt refPnt = new gp_Pnt();
            gp_Vec tangent = new gp_Vec();
            if (startLength > 0)
            {
                curves[0].D1(curves[0].FirstParameter(), ref refPnt, ref tangent);
                if (curves[0].GetCurveType() == GeomAbs_CurveType.GeomAbs_Line &&
                    Math.Abs(tangent.Y()) < 1e-6)
                {
                    // Lengthening follows the line's own direction, since line parameters are
                    // distances: a line over 0 to 5 becomes −startLength to 5.
                    curves[0] = new GeomAdaptor_Curve(curves[0].Curve(), curves[0].FirstParameter() - startLength, curves[0].LastParameter());
                }
                else
                {
                    // The new line runs from startLength to the left of the start point, in −X, up
                    // to it.
                    curves.Insert(0, new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(new gp_Pnt(refPnt.X() - startLength, 
                        refPnt.Y(), refPnt.Z()), refPnt).Edge()).Curve());
                }
            }
            if (endLength > 0)
            {
                int index = curves.Count - 1;
                curves[index].D1(curves[index].LastParameter(), ref refPnt, ref tangent);
                if (curves[index].GetCurveType() == GeomAbs_CurveType.GeomAbs_Line &&
                    Math.Abs(tangent.Y()) < 1e-6)
                {
                    // At the end the range grows by endLength; otherwise a line is added from the
                    // end point toward +X.
                    curves[index] = new GeomAdaptor_Curve(curves[index].Curve(), curves[index].FirstParameter(), curves[index].LastParameter() + endLength);
                }
                else
                {
                    curves.Add(new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(refPnt, 
                        new gp_Pnt(refPnt.X() + endLength, refPnt.Y(), refPnt.Z())).Edge()).Curve());
                }
            }
            return curves;
        }
        #endregion
        #region IntersectionPlaneLine
        public gp_Pnt IntersectionPlaneLine(gp_Pln plane, gp_Lin line)
        {
            // Intersects an unbounded line with an unbounded plane; returns the first point found,
            // or null when the intersection fails or finds none, for instance when the line is
            // parallel to the plane.
            GeomAdaptor_Curve c1 = new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(line).Edge()).Curve();
            GeomAdaptor_Surface Surface = new BRepAdaptor_Surface(new BRepBuilderAPI_MakeFace(plane).Face()).Surface();
            GeomAPI_IntCS Intersect = new GeomAPI_IntCS(c1.Curve(), Surface.Surface());
            if(Intersect.IsDone() && Intersect.NbPoints() > 0)
            {
                return Intersect.Point(1);
            }
            return null;
        }
        #endregion
        #region EliminateSmallArcs

        /// <summary>
        /// http://forum.opencascade.org/archive/index.php?t-10217.html
        /// Eliminates all arcs smaller than a given height.
        /// </summary>
        public List<GeomAdaptor_Curve> EliminateSmallArcs(List<GeomAdaptor_Curve> curves, double segmentHeigth = 0.00001)
        {
            for (int i = 0; i < curves.Count; i++)
            {
                // Null entries are skipped; arcs are replaced in place and the same list is
                // returned.
                if (curves[i] != null && curves[i].GetCurveType() == GeomAbs_CurveType.GeomAbs_Circle)
                { // http://stackoverflow.com/questions/8646995/calculate-bulge-of-an-arc-segment-for-geometry-intersection
                    // For chord c and radius r the arc height is r - ½√(4r² - c²), or r + ½√(4r² - c²)
                    // for an arc over half a turn; for r = 10 and c = 1 that is about 0.0125 or 19.99.
                    double c = curves[i].Value(curves[i].FirstParameter()).Distance(curves[i].Value(curves[i].LastParameter()));
                    double r = curves[i].Circle().Radius();
                    // When rounding makes the chord slightly longer than the diameter, the root is
                    // NaN, the comparison below is false and the arc is kept.
                    double centerToChord = 0.5 * Math.Sqrt(4 * Math.Pow(r, 2) - Math.Pow(c, 2));
                    // A full circle has chord 0 and a span over π, so its height is 2r and it
                    // stays unless 2r is below segmentHeigth.
                    if (curves[i].LastParameter() - curves[i].FirstParameter() > Math.PI)
                        centerToChord = -centerToChord;
                    // An arc flatter than segmentHeigth is replaced by a straight line between its
                    // ends.
                    if (r - centerToChord < segmentHeigth)
                    {
                        curves[i] = new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(curves[i].Value(curves[i].FirstParameter()),
                            curves[i].Value(curves[i].LastParameter())).Edge()).Curve();
                    }
                }
            }
            return curves;
        }

        #endregion

        /// <summary>
        /// Sorts the contour and removes tiny kinks, between 1e-7 and 1e-4 rad, between neighbours
        /// that are not both lines: it builds tangent lines at the far ends of the pair, rounds
        /// their corner with the arc radius through RoundCorners, and swaps the new pieces in only
        /// when each lies within 1e-3 of the element it replaces. Failures are caught and leave
        /// that pair as it was.
        /// </summary>
        public List<GeomAdaptor_Curve> SmoothPseudoSteadyTransitions(List<GeomAdaptor_Curve> curves)
        {
            gp_Pnt refPnt = new gp_Pnt();
            gp_Vec refVec = new gp_Vec();
            gp_Pnt refPnt2 = new gp_Pnt();
            gp_Vec refVec2 = new gp_Vec();
            // The contour is reordered by SortContour as an open contour, and all later indices
            // refer to that order.
            SortContour sorter = new SortContour(curves, TypeOfContour.Open);
            curves = sorter.SortedContour;
            double Angle = 0;
            for (int i = 0; i < curves.Count-1; i++)
            {
                // Only the angle is used; the boolean result is ignored.
                SteadyTransition(curves[i], curves[i + 1], out Angle);
                if ((Math.Abs(Angle) > 1e-7 &&
                    Math.Abs(Angle) < 1e-4) &&
                    !(curves[i].GetCurveType() == GeomAbs_CurveType.GeomAbs_Line &&
                    curves[i + 1].GetCurveType() == GeomAbs_CurveType.GeomAbs_Line))
                {
                    // The radius comes from curve i + 1 when it is an arc, otherwise from curve i;
                    // it sets both the length of the helper lines and the rounding radius.
                    double curveRadius = 0;
                    if (curves[i].GetCurveType() == GeomAbs_CurveType.GeomAbs_Circle)
                    {
                        curveRadius = curves[i].Circle().Radius();
                    }
                    if (curves[i + 1].GetCurveType() == GeomAbs_CurveType.GeomAbs_Circle)
                    {
                        curveRadius = curves[i + 1].Circle().Radius();
                    }
                    curves[i].D1(curves[i].FirstParameter(), ref refPnt, ref refVec);
                    curves[i + 1].D1(curves[i + 1].LastParameter(), ref refPnt2, ref refVec2);

                    // Long lines along the start tangent of curve i and the end tangent of curve i
                    // + 1, reaching 100 times the radius, scaled by the derivative's length, both
                    // ways so they meet near the joint.
                    GeomAdaptor_Curve outer = new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(
                        refPnt.Translated(refVec.Multiplied(-100 * curveRadius)),
                        refPnt.Translated(refVec.Multiplied(100 * curveRadius))).Edge()).Curve();
                    GeomAdaptor_Curve inner = new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(
                        refPnt2.Translated(refVec2.Multiplied(-100 * curveRadius)),
                        refPnt2.Translated(refVec2.Multiplied(100 * curveRadius))).Edge()).Curve();

                    Intersection intersector = new Intersection(outer, inner);

                    // If they meet, both are shortened to end at the meeting point, starting 2
                    // radii back along each tangent.
                    if (intersector.InCurveIntersectionPoints.Count > 0)
                    {
                        outer = new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(
                            refPnt.Translated(refVec.Multiplied(-2 * curveRadius)),
                            intersector.InCurveIntersectionPoints[0]).Edge()).Curve();
                        inner = new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(
                            intersector.InCurveIntersectionPoints[0],
                            refPnt2.Translated(refVec2.Multiplied(+2 * curveRadius))).Edge()).Curve();
                    }

                    List<GeomAdaptor_Curve> adds = new List<GeomAdaptor_Curve>();
                    adds.Add(outer);
                    adds.Add(inner);
                    RoundCorners rounder = new RoundCorners(outer, inner, curveRadius);
                    rounder.Round();

                    // The rounding is used only when it yields three non-null pieces with an arc
                    // in the middle.
                    if (rounder.RoundedContour.Count == 3)
                    {
                        if (rounder.RoundedContour.Count((item) => item == null) == 0 &&
                        rounder.RoundedContour[1].GetCurveType() == GeomAbs_CurveType.GeomAbs_Circle)
                        {
                            gp_Pnt refPnt4 = new gp_Pnt();
                            gp_Vec refVec4 = new gp_Vec();
                            int offset = i;
                            List<GeomAdaptor_Curve> listMiddle = new List<GeomAdaptor_Curve>();

                            // The rounded pieces are sorted into a chain before use.
                            rounder.RoundedContour = (new SortContour(rounder.RoundedContour, TypeOfContour.Open)).SortedContour;

                            // An exception inside, for example an index leaving the list, is
                            // swallowed and the pair is skipped.
                            try
                            {
                                // When curve i is a line, curve i is cut back to the start of the
                                // new arc, the arc follows, and curve i + 2 is cut to start at the
                                // arc's end; these three replace curves i to i + 2.
                                if (curves[i].GetCurveType() == GeomAbs_CurveType.GeomAbs_Line)
                                {
                                    offset = i;

                                    rounder.RoundedContour[0].D1(rounder.RoundedContour[0].FirstParameter(), ref refPnt4, ref refVec4);
                                    // If the first rounded piece points more than π/4 away from
                                    // curve i's start tangent, the whole rounded chain is reversed
                                    // through the shared Default instance.
                                    if (refVec4.Angle(refVec) > Math.PI / 4)
                                    {
                                        rounder.RoundedContour = Default.ChangeDirection(rounder.RoundedContour);
                                    }

                                    listMiddle.Add(new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(curves[i].Curve(), refPnt, rounder.RoundedContour[0].Value(rounder.RoundedContour[0].LastParameter())).Edge()).Curve());
                                    listMiddle.Add(rounder.RoundedContour[1]);
                                    if (i + 2 < curves.Count)
                                    {
                                        listMiddle.Add(new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(curves[i + 2].Curve(), rounder.RoundedContour[2].Value(rounder.RoundedContour[2].FirstParameter()), curves[i + 2].Value(curves[i + 2].LastParameter())).Edge()).Curve());
                                    }
                                }
                                // When curve i is an arc, the replacement covers curves i − 1 to i
                                // + 1: curve i − 1 cut to end at the new arc, the arc, and curve i
                                // + 1 cut to start after it.
                                if (curves[i].GetCurveType() == GeomAbs_CurveType.GeomAbs_Circle)
                                {
                                    offset = i - 1;
                                    rounder.RoundedContour[1].D1(rounder.RoundedContour[1].FirstParameter(), ref refPnt4, ref refVec4);
                                    if (refVec4.Angle(refVec) > Math.PI / 4)
                                    {
                                        rounder.RoundedContour = Default.ChangeDirection(rounder.RoundedContour);
                                    }

                                    if (i > 0)
                                    {
                                        listMiddle.Add(new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(curves[i - 1].Curve(), curves[i - 1].Value(curves[i - 1].FirstParameter()), rounder.RoundedContour[0].Value(rounder.RoundedContour[0].LastParameter())).Edge()).Curve());
                                    }
                                    listMiddle.Add(rounder.RoundedContour[1]);
                                    listMiddle.Add(new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(curves[i + 1].Curve(), rounder.RoundedContour[2].Value(rounder.RoundedContour[2].FirstParameter()), curves[i + 1].Value(curves[i + 1].LastParameter())).Edge()).Curve());
                                }
                                // The swap is made only when every replacement starts and ends
                                // within 1e-3 of the element it replaces; a larger move cancels
                                // it.
                                bool continueOperation = false;
                                for (int j = 0; j < listMiddle.Count; j++)
                                {
                                    continueOperation = curves[offset + j].Value(curves[offset + j].FirstParameter()).Distance(listMiddle[j].Value(listMiddle[j].FirstParameter())) > 1e-3;
                                    if (continueOperation)
                                    {
                                        break;
                                    }
                                    continueOperation = curves[offset + j].Value(curves[offset + j].LastParameter()).Distance(listMiddle[j].Value(listMiddle[j].LastParameter())) > 1e-3;
                                    if (continueOperation)
                                    {
                                        break;
                                    }
                                }
                                if (!continueOperation)
                                {
                                    for (int j = 0; j < listMiddle.Count; j++)
                                    {
                                        curves[offset + j] = listMiddle[j];
                                    }
                                }
                            }
                            catch (System.Exception)
                            {

                            }
                        }
                    }
                }
            }
            // Returns the sorted, possibly smoothed list.
            return curves;
        }

    }
}
