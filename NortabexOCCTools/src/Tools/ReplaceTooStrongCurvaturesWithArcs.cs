/*
 * Replaces contour parts whose curvature is tighter than a given radius, and does all of this
 * inside the constructor. The input list is copied and walked once. Clockwise arcs below the
 * radius are rebuilt by ReplaceArc. Runs of connected lines that meet at shallow corners are
 * gathered into a point chain, and its PolylineCurvature radii decide which segments are merged
 * into an arc. B-spline curves are handed to RoundSpline. ModifiedContour receives the result in
 * walking order, TooStrongCurvatureParts keeps what was replaced, and ModificationDone and Error
 * report the outcome. Curves of any other type are left out of ModifiedContour.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using gp;
using Geom;
using GeomAbs;
using GeomAdaptor;
using BRepAdaptor;
using BRepBuilderAPI;

using Nortabex.OCCTools.Collections;

namespace Nortabex.OCCTools.Tools
{
    public class ReplaceTooStrongCurvaturesWithArcs
    {
        // Settings
            private Settings m_Settings = new Settings();

        // The tool collection
            private GeomAdaptorToolCollection m_ToolCollection = new GeomAdaptorToolCollection();

        // Raw contour
            private List<GeomAdaptor_Curve> m_RawContour;
        // Contour after replacing
            private List<GeomAdaptor_Curve> m_ModifiedContour;
        // Parts of too stroing curvatures
            private List<GeomAdaptor_Curve> m_TooStrongCurvatureParts;
            /// <summary>
            /// Holds the same RoundSpline pieces that also go into m_TooStrongCurvatureParts, so
            /// spline replacements can be told apart from arc and polyline replacements.
            /// </summary>
            private List<GeomAdaptor_Curve> m_TooStrongCurvatureSplineParts;

        // Contour for internal calculations
            private List<GeomAdaptor_Curve> m_TmpContour;

        // Typ of the contour
            private TypeOfContour m_TypeOfContour;

        // Radius
            double m_SmallestRadius;

        // State variable(s)
            // Modification done
                bool m_ModificationDone;
            // Error
                ReplacingError m_Error;
            

        #region Constructor
        /// <summary>
        /// All results are computed here, once, with the default Settings instance created with the
        /// field. Assigning RawContour, Type, SmallestRadius or Settings later doesn't recompute
        /// ModifiedContour, the part lists or the flags.
        /// </summary>
        public ReplaceTooStrongCurvaturesWithArcs(List<GeomAdaptor_Curve> RawContour, double SmallestRadius, TypeOfContour Type)
        {
            // The caller's list is kept as given and the walk runs on a copied list, so
            // ModifiedContour is always a separate list. Curves that needed no change are still
            // the same objects as in RawContour.
            m_RawContour = RawContour;
            m_SmallestRadius = SmallestRadius;
            // Type matters only in the line branch, where a closed contour lets the run starting
            // at the first line reach back over trailing lines.
            m_TypeOfContour = Type;

            this.Replace();
        }
        #endregion

        #region Public properties

            #region Settings
            /// <summary>
            /// A new Settings instance only affects later calls of the public ReplaceArc overloads,
            /// which read Plane and Tolerance from it.
            /// </summary>
            public Settings Settings
            {
                get { return m_Settings; }
                set { m_Settings = value; }
            }
            #endregion

            #region Contour
            public List<GeomAdaptor_Curve> RawContour
            {
                get { return m_RawContour; }
                set { m_RawContour = value; }
            }
            #endregion

            #region Modified contour
            public List<GeomAdaptor_Curve> ModifiedContour
            {
                get { return m_ModifiedContour; }
            }
            #endregion

            #region Type of contour
            public TypeOfContour Type
            {
                get { return m_TypeOfContour; }
                set { m_TypeOfContour = value; }
            }
            #endregion

            #region Curvature parts
            public List<GeomAdaptor_Curve> TooStrongCurvatureParts
            {
                get { return m_TooStrongCurvatureParts; }
            }
            public List<GeomAdaptor_Curve> TooStrongCurvatureSplineParts
            {
                get { return m_TooStrongCurvatureSplineParts; }
            }
            #endregion

            #region Radius
            public double SmallestRadius
            {
                get { return m_SmallestRadius; }
                set { m_SmallestRadius = value; }
            }
            #endregion

            #region Modification done
            /// <summary>
            /// True when at least one arc, line run or spline piece was replaced during the
            /// constructor's walk.
            /// </summary>
            public bool ModificationDone
            {
                get { return m_ModificationDone; }
            }
            #endregion

            #region Error
            /// <summary>
            /// Once RoundSpline fails for any spline, this stays RoundingSplinesFailed. The walk
            /// still continues, and the failing spline's rounded curves are still added.
            /// </summary>
            public ReplacingError Error
            {
                get { return m_Error; }
            }
            #endregion

        #endregion

        public enum ReplacingError
        {
            NoError,
            RoundingSplinesFailed,
        }

        #region Private methods
        
        // Replaces arcs wit the smallst radius a lot smaller
            private void Replace()
            {
                // Copy the raw contour
                    m_TmpContour = new List<GeomAdaptor_Curve>(m_RawContour);

                // Replace too strong curvatures
                    this.ReplaceTooStrongCurvatures();
            }

        #endregion

        #region Methods for replacing too stong curvatures

            /// <summary>
            /// The walk steps index i over m_TmpContour, but not one curve per step. The line
            /// branch moves i forward over every following line it joins. For closed contours it
            /// also lowers lastIndex, so trailing lines already joined to the first line are not
            /// visited again by the outer loop.
            /// </summary>
            void ReplaceTooStrongCurvatures()
            {
                m_TooStrongCurvatureParts = new List<GeomAdaptor_Curve>();
                m_TooStrongCurvatureSplineParts = new List<GeomAdaptor_Curve>();
                // The three output lists are recreated on every run, but m_Error is not reset
                // here.
                m_ModifiedContour = new List<GeomAdaptor_Curve>();
                
                // State variable(s)
                    m_ModificationDone = false;

                // Last index of the contour to be handled
                    int lastIndex = m_TmpContour.Count - 1;

                // Go through the contour
                for (int i = 0; i <= lastIndex; i++)
                {
                    // Setup current curve
                        GeomAbs_CurveType curveType = m_TmpContour[i].GetCurveType();

                    // Circles
                    if (curveType == GeomAbs_CurveType.GeomAbs_Circle)
                    {
                        // Get circle data
                        gp_Circ tmpCircle = m_TmpContour[i].Circle();

                        // Try to replace the arc
                        if (tmpCircle.Radius() < m_SmallestRadius &&
                            m_ToolCollection.GetCircleDirection(m_TmpContour[i]) == Direction.CW)
                        {
                            // Save arc
                                m_TooStrongCurvatureParts.Add(m_TmpContour[i]);

                                // Only clockwise arcs below the minimum radius are replaced here.
                                // Counter-clockwise arcs pass through unchanged, whatever their
                                // radius.
                                m_ModifiedContour.Add(this.ReplaceArc(m_TmpContour[i], m_SmallestRadius));

                            // State variable(s)
                                m_ModificationDone = true;
                        }

                        // Not a too stong curvature, just add the curve to the contour
                        else
                        {
                            m_ModifiedContour.Add(m_TmpContour[i]);
                        }
                    }
                    
                    // Lines
                    else if (curveType == GeomAbs_CurveType.GeomAbs_Line)
                    {
                        // Setup variable(s)
                            bool isLast = false;
                            // polyPnts is the point chain of the line run. It starts as the
                            // current line's two end points, grows at the front from trailing
                            // lines of a closed contour and at the back from following lines, and
                            // is turned into new line edges or arcs further down.
                            List<gp_Pnt> polyPnts = new List<gp_Pnt>();
                            polyPnts.Add(m_TmpContour[i].Value(m_TmpContour[i].FirstParameter()));
                            polyPnts.Add(m_TmpContour[i].Value(m_TmpContour[i].LastParameter()));
                        
                        {
                            // Is there a line at the first and at the last position
                            if (i == 0 && m_TypeOfContour == TypeOfContour.Closed && m_TmpContour[m_TmpContour.Count - 1].GetCurveType() == GeomAbs_CurveType.GeomAbs_Line)
                            {
                                // j is the curve whose start the next trailing candidate must
                                // reach, while lastIndex walks down from the end. Example with
                                // lines L0..L3, where L3 and L2 join smoothly and L1 meets L2 at a
                                // sharp corner: L3 is taken without an insert, L2 inserts its end
                                // (L3's start), and L1 breaks the scan. The final insert then adds
                                // L2's start, giving [L2 start, L3 start, L0 start, L0 end] with
                                // lastIndex 1.
                                int j = 0;
                                for (; lastIndex >= 0; lastIndex--)
                                {
                                    // Is the curve a line
                                    if (m_TmpContour[lastIndex].GetCurveType() != GeomAbs_CurveType.GeomAbs_Line)
                                        break;

                                    // Are the two curves corresponding
                                    if (!m_TmpContour[lastIndex].Value(m_TmpContour[lastIndex].LastParameter()).IsEqual(m_TmpContour[j].Value(m_TmpContour[j].FirstParameter()), m_Settings.Tolerance))
                                        break;

                                    // Is the curvature smaller than tha boundary angle
                                    double curvatureAngle = Math.Abs(m_ToolCollection.GetCornerAngle(m_TmpContour[lastIndex], m_TmpContour[j]));
                                    // This backward test allows ToleranceRadian beyond
                                    // BoundaryAngleInnerCorner and has no lower limit, whereas the
                                    // forward scan below uses the bare bound and also rejects
                                    // angles up to Tolerance.
                                    if (curvatureAngle <= m_Settings.BoundaryAngleInnerCorner + m_Settings.ToleranceRadian)
                                    {
                                        // The end of the very last curve equals the first line's
                                        // start, which is already polyPnts[0], so it is not
                                        // inserted again.
                                        if (lastIndex < m_TmpContour.Count - 1)
                                            polyPnts.Insert(0, m_TmpContour[lastIndex].Value(m_TmpContour[lastIndex].LastParameter()));

                                        j = lastIndex;
                                    }
                                    else
                                        break;
                                }
                                // Once at least one trailing line was taken, j holds the earliest
                                // taken line, and its start point becomes the chain's first point.
                                if (j != 0)
                                    polyPnts.Insert(0, m_TmpContour[j].Value(m_TmpContour[j].FirstParameter()));

                                // lastIndex reaches -1 only when every curve of the contour was
                                // taken into this run. isLast then skips the forward scan and ends
                                // the whole walk after this run.
                                if (lastIndex == -1)
                                    isLast = true;
                            }

                            // Go through the curves
                            if (!isLast)
                            {
                                // i advances over each absorbed following line, so the outer loop
                                // resumes after the run. A break leaves i on the last absorbed
                                // line. Each candidate must start where the chain currently ends.
                                for (; i < m_TmpContour.Count - 1; i++)
                                {
                                    // Is the curve a line
                                    if (m_TmpContour[i + 1].GetCurveType() != GeomAbs_CurveType.GeomAbs_Line)
                                        break;

                                    // Are the two curves corresponding
                                    if (!polyPnts[polyPnts.Count - 1].IsEqual(m_TmpContour[i + 1].Value(m_TmpContour[i + 1].FirstParameter()), m_Settings.Tolerance))
                                        break;

                                    // Is the curvature smaller than tha boundary angle
                                    double curvatureAngle = Math.Abs(m_ToolCollection.GetCornerAngle(m_TmpContour[i], m_TmpContour[i + 1]));

                                    // Corners at or below Tolerance end the run, just as corners
                                    // above BoundaryAngleInnerCorner do.
                                    if (curvatureAngle <= m_Settings.BoundaryAngleInnerCorner && curvatureAngle > m_Settings.Tolerance)
                                        polyPnts.Add(m_TmpContour[i + 1].Value(m_TmpContour[i + 1].LastParameter()));
                                    else
                                        break;
                                }
                            }
                        }
                            
                        // Check the curved segmnt
                        if (polyPnts.Count > 2)
                        {
                            // Calculate the curvature radius
                                PolylineCurvature curvature = new PolylineCurvature();
                                // Reached only with more than two points, meaning at least two
                                // joined lines. A lone line is added back unchanged by the final
                                // else.
                                curvature.CalculateCurvature(polyPnts);

                            // Get the smallest negativ Radius
                            double smallestNegR = curvature.MinNegRadius;

                            // Check, if the curvature is to strong
                            if (smallestNegR < m_SmallestRadius)
                            {
                                // Setup variable(s)
                                    int firstParameter = curvature.Radius.Count;
                                    // For a run that covers the whole closed contour, this scan
                                    // finds the last radius at or below -SmallestRadius and sets
                                    // firstParameter just after it. The segments from there to the
                                    // chain's end are collected first, so they land in the same
                                    // run as the collected segments at the chain's start. Without
                                    // such a radius, firstParameter ends at 0.
                                    if (isLast)
                                    {
                                        firstParameter--;
                                        for (; firstParameter >= 0; firstParameter--)
                                        {
                                            // Load the current radius
                                            double r = curvature.Radius[firstParameter];

                                            // Check, if the curvature is to strong
                                            if (r <= -m_SmallestRadius)
                                                break;
                                        }
                                        // Example with SmallestRadius 5 and Radius [-8, -1, -2,
                                        // -9, -1]: the scan passes index 4 (-1) and stops at index
                                        // 3 (-9). firstParameter becomes 4, so index 4 is
                                        // collected here and the main loop covers at most indices
                                        // below 4.
                                        firstParameter++;
                                    }

                                // Setup variable(s)
                                    List<GeomAdaptor_Curve> changedCurvePartCurves = new List<GeomAdaptor_Curve>();
                                    // first marks that the next collected index starts a new run,
                                    // so the segment leading into it must be added before its
                                    // usual following segment.
                                    bool first = true;

                                // Change the first part
                                if (firstParameter < curvature.Radius.Count)
                                {
                                    // Index k contributes the segment from point k+1 to k+2; the
                                    // first collected index also contributes the segment from k to
                                    // k+1.
                                    for (int radIndex = firstParameter; radIndex < curvature.Radius.Count; radIndex++)
                                    {
                                        if (first)
                                            if (!polyPnts[radIndex].IsEqual(polyPnts[radIndex + 1], m_Settings.Tolerance))
                                            {
                                                // Line from the next point to the conrresponding
                                                    BRepBuilderAPI_MakeEdge makeEdge1 = new BRepBuilderAPI_MakeEdge(polyPnts[radIndex],
                                                        polyPnts[radIndex + 1]);

                                                // Save the modification
                                                    m_TooStrongCurvatureParts.Add(new BRepAdaptor_Curve(makeEdge1.Edge()).Curve());
                                                    // Each rebuilt segment is created twice as separate
                                                    // adaptor objects, one for reporting in
                                                    // m_TooStrongCurvatureParts and one as input for
                                                    // ReplacePolylineByArc.
                                                    changedCurvePartCurves.Add(new BRepAdaptor_Curve(makeEdge1.Edge()).Curve());

                                                // State variable(s)
                                                    first = false;
                                            }

                                        // Segments whose end points are equal within Tolerance are
                                        // skipped, here and in the main loop below.
                                        if (!polyPnts[radIndex + 1].IsEqual(polyPnts[radIndex + 2], m_Settings.Tolerance))
                                        {
                                            // Line from the next point to the conrresponding
                                                BRepBuilderAPI_MakeEdge makeEdge2 = new BRepBuilderAPI_MakeEdge(polyPnts[radIndex + 1],
                                                    polyPnts[radIndex + 2]);

                                            // Save the modification
                                                m_TooStrongCurvatureParts.Add(new BRepAdaptor_Curve(makeEdge2.Edge()).Curve());
                                                changedCurvePartCurves.Add(new BRepAdaptor_Curve(makeEdge2.Edge()).Curve());
                                        }
                                    }
                                }

                                // Go through the curvature. Radius can hold an entry for every
                                // point, so the loop also stops where the points end.
                                int lastRadius = Math.Min(firstParameter, polyPnts.Count - 2);
                                // Entries above -SmallestRadius extend the current run of
                                // collected segments, and an entry at or below it closes the run.
                                // With SmallestRadius 5, entries of -1 or 3 are collected, while
                                // -5 or -8 end the run.
                                for (int j = 0; j < lastRadius; j++)
                                {
                                    if (curvature.Radius[j] > -m_SmallestRadius)
                                    {
                                        if (first)
                                            if (!polyPnts[j].IsEqual(polyPnts[j + 1], m_Settings.Tolerance))
                                            {
                                                // Line from the next point to the conrresponding
                                                    BRepBuilderAPI_MakeEdge makeEdge1 = new BRepBuilderAPI_MakeEdge(polyPnts[j],
                                                        polyPnts[j + 1]);

                                                // Save the modification
                                                    m_TooStrongCurvatureParts.Add(new BRepAdaptor_Curve(makeEdge1.Edge()).Curve());
                                                    changedCurvePartCurves.Add(new BRepAdaptor_Curve(makeEdge1.Edge()).Curve());

                                                // State variable(s)
                                                    first = false;
                                            }

                                        if (!polyPnts[j + 1].IsEqual(polyPnts[j + 2], m_Settings.Tolerance))
                                        {
                                            // Line from the next point to the conrresponding
                                                BRepBuilderAPI_MakeEdge makeEdge2 = new BRepBuilderAPI_MakeEdge(polyPnts[j + 1],
                                                    polyPnts[j + 2]);

                                            // Save the modification
                                                m_TooStrongCurvatureParts.Add(new BRepAdaptor_Curve(makeEdge2.Edge()).Curve());
                                                changedCurvePartCurves.Add(new BRepAdaptor_Curve(makeEdge2.Edge()).Curve());
                                        }
                                    }
                                    else
                                    {
                                        // Modify the collected points
                                        if (changedCurvePartCurves.Count > 0)
                                        {
                                            // Each finished run of collected segments becomes one
                                            // curve from ReplacePolylineByArc at SmallestRadius,
                                            // and a new list then starts the next run.
                                            m_ModifiedContour.Add(m_ToolCollection.ReplacePolylineByArc(changedCurvePartCurves, m_SmallestRadius));

                                            // State variable(s)
                                                m_ModificationDone = true;
                                            changedCurvePartCurves = new List<GeomAdaptor_Curve>();
                                        }

                                        // Not a too strong curvature, add the curve edges.
                                        else
                                        {
                                            // Add the current curve
                                                m_ModifiedContour.Add(new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(polyPnts[j],
                                                    polyPnts[j + 1]).Edge()).Curve());

                                            // if at the end, add the next one too.
                                            if (j == lastRadius - 1)
                                                m_ModifiedContour.Add(new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(polyPnts[j + 1],
                                                    polyPnts[j + 2]).Edge()).Curve());
                                        }

                                        // State variable(s)
                                            first = true;
                                    }
                                }

                                // For sure, check, if there are modifications left to add
                                if (changedCurvePartCurves.Count > 0)
                                {
                                    // Modify the collected points
                                    m_ModifiedContour.Add((m_ToolCollection.ReplacePolylineByArc(changedCurvePartCurves, m_SmallestRadius)));

                                    // State variable(s)
                                        m_ModificationDone = true;
                                        changedCurvePartCurves = new List<GeomAdaptor_Curve>();
                                        first = true;
                                }
                            }

                            // Not a too strong curvature, add the curve edges 
                            else if (polyPnts.Count > 2)
                            {
                                // The chain's segments are re-created as new line edges instead of
                                // reusing the original line curves. With isLast, the final point
                                // pair is left out.
                                int max = polyPnts.Count - 1;

                                if (isLast)
                                    max--;

                                for (int j = 0; j < max; j++)
                                {
                                    m_ModifiedContour.Add(new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(polyPnts[j], polyPnts[j + 1]).Edge()).Curve());
                                }
                            }
                            // Normal curve
                            else
                                m_ModifiedContour.Add(m_TmpContour[i]);
                        }
                        // Normal curve
                        else
                            m_ModifiedContour.Add(m_TmpContour[i]);

                        // A run that covered the whole closed contour leaves nothing more to walk.
                        if (isLast)
                            return;
                    }
                    // Too strong curvature with spline
                    else if (curveType == GeomAbs_CurveType.GeomAbs_BSplineCurve)
                    {
                        // Results are read right after construction. RoundedSplineCurves is
                        // appended to the output whether rounding succeeded or failed.
                        RoundSpline roundSpline = new RoundSpline(m_SmallestRadius, m_TmpContour[i]);
                        if (roundSpline.Error == RoundSpline.RoundingError.NoError)
                        {
                            // Parts and the flag are recorded only when RoundSpline reported
                            // replaced pieces, so a spline that needed no change leaves
                            // ModificationDone as it was.
                            if (roundSpline.ReplacedPartsCurves.Count > 0)
                            {
                                m_TooStrongCurvatureParts.AddRange(roundSpline.ReplacedPartsCurves);
                                m_TooStrongCurvatureSplineParts.AddRange(roundSpline.ReplacedPartsCurves);
                                m_ModificationDone = true;
                            }
                        }
                        else
                        {
                            m_Error = ReplacingError.RoundingSplinesFailed;
                        }
                        m_ModifiedContour.AddRange(roundSpline.RoundedSplineCurves);
                    }
                }
            }

        #endregion

        #region Replace small arc by a larger one

        /// <summary>
        /// Replace an arc with the smallest radius by an arc with a larger radius.
        /// </summary>
        /// <param name="GeomAdaptorCurve">Curve to be replaced.</param>
        /// <param name="Radius">Used for replacement</param>
        /// <returns>Replaced arc.</returns>
        public GeomAdaptor_Curve ReplaceArc(GeomAdaptor_Curve GeomAdaptorCurve, double Radius)
        {
            bool changed = false;
            // The change flag is discarded; callers that need it use the ref overload.
            return this.ReplaceArc(GeomAdaptorCurve, Radius, ref changed);
        }

        /// <summary>
        /// Replace an arc with the smallest radius by an arc with a larger radius.
        /// </summary>
        /// <param name="GeomAdaptorCurve">Curve to be replaced.</param>
        /// <param name="Radius">Used for replacement</param>
        /// <param name="changed">Return if there was a change made or not</param>
        /// <returns>Replaced arc.</returns>
        public GeomAdaptor_Curve ReplaceArc(GeomAdaptor_Curve GeomAdaptorCurve, double Radius, ref bool changed)
        {
            // State variable(s)
            changed = false;

            // Setup variable(s)
                gp_Pnt center, firstPoint, lastPoint;
                double firstAngle, lastAngle;
                Direction dirCircle;

            // Setup result
            GeomAdaptor_Curve res = GeomAdaptorCurve;
            
            // Replace only circles
            if (res.GetCurveType() == GeomAbs_CurveType.GeomAbs_Circle)
            {
                // Check, if the circle is in raading direction
                dirCircle = m_ToolCollection.GetCircleDirection(res);
                // Only clockwise arcs are replaced. Counter-clockwise arcs are returned unchanged.
                if (dirCircle == Direction.CW)
                {
                    // Get circle data
                        center = res.Circle().Location();
                        firstPoint = res.Value(res.FirstParameter());
                        lastPoint = res.Value(res.LastParameter());

                    // Calculate the angle
                        firstAngle = m_ToolCollection.AngleToXAxis(firstPoint, center);
                        lastAngle = m_ToolCollection.AngleToXAxis(lastPoint, center);

                    // The CW test is always true here, because of the enclosing branch.
                    if ((dirCircle == Direction.CW && firstAngle < lastAngle))
                    {
                        // Adding 2π when the start angle is below the end angle keeps firstAngle -
                        // lastAngle positive. Example: start 1.0 and end 0.5 give 0.5 rad, while
                        // start 0.5 and end 1.0 give 0.5 + 2π - 1.0 ≈ 5.78 rad.
                        firstAngle = firstAngle + Math.PI * 2.0;
                    }

                    // Equal start and end angles leave arcAngle at 0. Such an arc then fails the
                    // sweep test and is replaced only when its radius is below Radius.
                    double arcAngle = firstAngle - lastAngle;

                    double distFirstLast = firstPoint.Distance(lastPoint);

                    // Replace the arc, only, if the arc is too small or the arc angle
                    // is biger than 180 degree and the distance of the first to the lat point
                    // is smaller than 2 times the smallest radius
                    if (res.Circle().Radius() < Radius ||
                        ((arcAngle > Math.PI & distFirstLast < 2.0 * Radius)))
                    {
                        // Setup circle default data
                            Geom_Circle circleFirst = new Geom_Circle(new gp_Ax2(firstPoint, m_Settings.Plane.Axis().Direction()), Radius);
                            // Circles of radius Radius around both end points cross at the centres
                            // of the radius-Radius circles that pass through both points. Either
                            // half of the test keeps the chord below 2·Radius, since an old radius
                            // below Radius limits the chord to twice that radius, so two such
                            // centres exist.
                            GeomAdaptor_Curve gCFirst = new GeomAdaptor_Curve(circleFirst);
                            Geom_Circle circleLast = new Geom_Circle(new gp_Ax2(lastPoint, m_Settings.Plane.Axis().Direction()), Radius);
                            GeomAdaptor_Curve gCLast = new GeomAdaptor_Curve(circleLast);

                        // Calculate the intersection
                            Intersection intersection = new Intersection(gCFirst, gCLast);
                            List<gp_Pnt> gp_PntColl = intersection.IntersectionPoints;

                            int collIndex = 0;
                            double maxLength= 0.0;

                        // Below π the candidate nearest the old centre wins, near π the one
                        // farthest from the arc's midpoint, and above π the one farthest from the
                        // old centre. Since the candidates mirror each other across the chord,
                        // each rule puts the new centre on the side of the chord away from the old
                        // arc's bulge.
                        if (arcAngle < Math.PI)
                        {
                            // Find the shortest length
                                maxLength = gp_PntColl[0].Distance(center);
                                for (int i = 1; i < gp_PntColl.Count; i++)
                                {
                                    if (gp_PntColl[i].Distance(center) < maxLength)
                                    {
                                        maxLength = gp_PntColl[i].Distance(center);
                                        collIndex = i;
                                    }
                                }
                        }
                        else if (Math.Abs(arcAngle - Math.PI) < m_Settings.Tolerance)
                        {
                            // The parameter midpoint is used here because a half circle's centre
                            // lies on the chord, at equal distance from both candidates.
                            gp_Pnt midPoint = res.Value((res.FirstParameter() + res.LastParameter()) / 2.0);

                            // Find the longest length
                                maxLength = gp_PntColl[0].Distance(midPoint);
                                for (int i = 1; i < gp_PntColl.Count; i++)
                                {
                                    if (gp_PntColl[i].Distance(midPoint) > maxLength)
                                    {
                                        maxLength = gp_PntColl[i].Distance(midPoint);
                                        collIndex = i;
                                    }
                                }
                        }
                        else
                        {
                            // Find the longest length
                                maxLength = gp_PntColl[0].Distance(center);
                                for (int i = 1; i < gp_PntColl.Count; i++)
                                {
                                    if (gp_PntColl[i].Distance(center) > maxLength)
                                    {
                                        maxLength = gp_PntColl[i].Distance(center);
                                        collIndex = i;
                                    }
                                }
                        }

                        // Create the arc
                            gp_Circ gp_Circ = new gp_Circ(new gp_Ax2(gp_PntColl[collIndex], m_Settings.Plane.Axis().Direction()), Radius);
                            // The edge runs from lastPoint to firstPoint in the circle's parameter
                            // direction about the plane normal, and ChangeDirection is then
                            // applied to it.
                            BRepBuilderAPI_MakeEdge makeEdge = new BRepBuilderAPI_MakeEdge(gp_Circ, lastPoint, firstPoint);
                            GeomAdaptor_Curve gC = new BRepAdaptor_Curve(makeEdge.Edge()).Curve();

                            gC = m_ToolCollection.ChangeDirection(gC);

                        // changed is set only on this path; every other exit returns the input
                        // curve itself.
                        changed = true;
                        return gC;
                    }
                }
            }

            // Not changed
            return GeomAdaptorCurve;
        }

        #endregion
    }
}
