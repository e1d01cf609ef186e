/*
 * Measures how far an actual contour deviates from a nominal one within a drawing plane and turns
 * the result into displayable shapes. Both constructors copy the curves, pass each list through
 * SortContour and SetDirection, then run the comparison at once. The comparison samples the
 * nominal contour into root points with normals, intersects the normal line through each root
 * point with the actual curves in 2D, and stores signed distances. Root points and normals are
 * parallel lists indexed by sample; errors and error IDs are parallel lists indexed by recorded
 * hit, where each ID points back into the root lists. GetShapes and MaxError only read these
 * lists, so they must run after a comparison has filled them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.OCCTools.Collections;

namespace Nortabex.OCCTools.Tools
{
    /// <summary>
    /// Holds one nominal/actual pair and the results of comparing them; the results are computed
    /// once, in the constructor.
    /// </summary>
    public class Comparison
    {
        #region Variablen

        /// <summary>
        /// Nominal and actual curves after sorting and direction setting; these replace the
        /// caller's order, so the properties return the reordered lists.
        /// </summary>
        private List<GeomAdaptor.GeomAdaptor_Curve> m_NominalGeometry;
        private List<GeomAdaptor.GeomAdaptor_Curve> m_ActualGeometry;
        /// <summary>
        /// Target sample count along a contour: total length divided by it gives the sampling
        /// interval in the length-based samplers. The sampler used by the constructors does not
        /// read it.
        /// </summary>
        private int m_MinimumNumberOfPoints;

        /// <summary>
        /// Sample points on the reference contour; m_NormalVectors[k] belongs to m_RootPoints[k],
        /// so both lists must always grow and shrink together.
        /// </summary>
        private List<gp.gp_Pnt> m_RootPoints;
        private List<gp.gp_Vec> m_NormalVectors;
        /// <summary>
        /// Signed deviations for root points that produced a hit; m_ErrorID[j] is the root index
        /// that m_Errors[j] belongs to, since root points without a hit add no error.
        /// </summary>
        private List<double> m_Errors;
        private List<int> m_ErrorID;

        private Collections.GeomAdaptorToolCollection m_GeomAdaptorTools;
        /// <summary>
        /// Points sampled on the actual contour, filled only by
        /// GenerateComparisonPointsOnActualGeometry.
        /// </summary>
        private List<gp.gp_Pnt> m_BasePoints;
        private Collections.gpToolCollection m_gpTools = new gpToolCollection();
        private Settings m_Settings = new Settings();
        private Converter m_Converter = new Converter();

        #endregion

        #region Constructor

        /// <summary>
        /// Wraps a single nominal and a single actual curve in one-element lists and then follows
        /// the same steps as the list constructor.
        /// </summary>
        public Comparison(GeomAdaptor.GeomAdaptor_Curve NominalGeometry, GeomAdaptor.GeomAdaptor_Curve ActualGeometry, Settings.DrawingPlaneOrientation DrawingPlane, int MinimumNumberOfPoints)
        {
            m_NominalGeometry = new List<GeomAdaptor.GeomAdaptor_Curve>();
            m_NominalGeometry.Add(NominalGeometry);
            m_ActualGeometry = new List<GeomAdaptor.GeomAdaptor_Curve>();
            m_ActualGeometry.Add(ActualGeometry);
            m_MinimumNumberOfPoints = MinimumNumberOfPoints;
            // The chained assignment gives the converter the same drawing plane as m_Settings; the
            // converter needs it to map 3D curves into the 2D plane used for intersection.
            m_Converter.Settings.DrawingPlane = m_Settings.DrawingPlane = DrawingPlane;
            m_GeomAdaptorTools = new GeomAdaptorToolCollection(DrawingPlane);

            // Sorting runs before SetDirection, which receives the sorted list together with the
            // origin point and Direction.CCW.
            m_ActualGeometry = new SortContour(m_ActualGeometry, TypeOfContour.Closed).SortedContour;
            m_ActualGeometry = m_GeomAdaptorTools.SetDirection(m_ActualGeometry, new gp.gp_Pnt(0, 0, 0), Direction.CCW);
            m_NominalGeometry = new SortContour(m_NominalGeometry, TypeOfContour.Closed).SortedContour;
            m_NominalGeometry = m_GeomAdaptorTools.SetDirection(m_NominalGeometry, new gp.gp_Pnt(0, 0, 0), Direction.CCW);

            // Runs the comparison here, so RootPoints, NormalVectors and Errors are filled as soon
            // as the object exists.
            CompareNormalsNominalPointsNominal();
        }

        /// <summary>
        /// Copies both input lists, so later sorting never reorders the caller's lists.
        /// </summary>
        public Comparison(List<GeomAdaptor.GeomAdaptor_Curve> NominalGeometry, List<GeomAdaptor.GeomAdaptor_Curve> ActualGeometry, Settings.DrawingPlaneOrientation DrawingPlane, int MinimumNumberOfPoints)
        {
            m_NominalGeometry = new List<GeomAdaptor.GeomAdaptor_Curve>(NominalGeometry);
            m_ActualGeometry = new List<GeomAdaptor.GeomAdaptor_Curve>(ActualGeometry);
            m_MinimumNumberOfPoints = MinimumNumberOfPoints;
            m_Converter.Settings.DrawingPlane = m_Settings.DrawingPlane = DrawingPlane;
            m_GeomAdaptorTools = new GeomAdaptorToolCollection(DrawingPlane);

            m_ActualGeometry = new SortContour(m_ActualGeometry, TypeOfContour.Closed).SortedContour;
            m_ActualGeometry = m_GeomAdaptorTools.SetDirection(m_ActualGeometry, new gp.gp_Pnt(0, 0, 0), Direction.CCW);
            m_NominalGeometry = new SortContour(m_NominalGeometry, TypeOfContour.Closed).SortedContour;
            m_NominalGeometry = m_GeomAdaptorTools.SetDirection(m_NominalGeometry, new gp.gp_Pnt(0, 0, 0), Direction.CCW);

            CompareNormalsNominalPointsNominal();
        }

        #endregion

        #region Properties

        public Settings Settings
        {
            get { return m_Settings; }
        }

        public List<GeomAdaptor.GeomAdaptor_Curve> NominalGeometry
        {
            get { return m_NominalGeometry; }
        }

        public List<GeomAdaptor.GeomAdaptor_Curve> ActualGeometry
        {
            get { return m_ActualGeometry; }
        }

        /// <summary>
        /// Changing this after construction does not recompute the stored results; it only affects
        /// samplers that run later.
        /// </summary>
        public int NumberOfPoints
        {
            get { return m_MinimumNumberOfPoints; }
            set { m_MinimumNumberOfPoints = value; }
        }

        /// <summary>
        /// Returns the internal list itself, so changes made by the caller affect later GetShapes
        /// calls.
        /// </summary>
        public List<gp.gp_Pnt> RootPoints
        {
            get { return m_RootPoints; }
        }

        public List<gp.gp_Vec> NormalVectors
        {
            get { return m_NormalVectors; }
        }

        /// <summary>
        /// Each entry is positive when the actual contour lies along the normal and negative when
        /// it lies against it; NaN and zero are never stored.
        /// </summary>
        public List<double> Errors
        {
            get { return m_Errors; }
        }

        #endregion

        #region Methods

        #region Comparison Methods

        /// <summary>
        /// Returns the index into Errors, not into RootPoints, of the largest absolute error. Ties
        /// keep the first index, and an empty or all-zero list yields 0. Example: errors {0.1,
        /// -0.4, 0.4} give 1.
        /// </summary>
        public int MaxError()
        {
            double max = 0;
            int id = 0;

            for (int i = 0; i < m_Errors.Count; i++)
            {
                if (Math.Abs(m_Errors[i]) > max)
                {
                    max = Math.Abs(m_Errors[i]);
                    id = i;
                }
            }

            return id;
        }

        /// <summary>
        /// Selects which shape groups GetShapes returns: the deviation rays, the displaced contour,
        /// or both.
        /// </summary>
        public enum DrawingStyle
        {
            Rays = 0,
            Curve = 1,
            RaysCurve = 2,
        }

        /// <summary>
        /// Builds display geometry from the stored errors, scaled by Superelevation. Example: root
        /// (10,0,0), normal (1,0,0), error -0.05 and Superelevation 100 give a displaced point at
        /// (5,0,0). A ray runs from the root point to that displaced point, and the displaced
        /// points are chained into a closed polyline.
        /// </summary>
        public List<TopoDS.TopoDS_Shape> GetShapes(DrawingStyle DrawingStyle, double Superelevation)
        {
            List<TopoDS.TopoDS_Shape> shpCompList = new List<TopoDS.TopoDS_Shape>();
            TopoDS.TopoDS_Edge edRya;
            gp.gp_Pnt newPoint;

            List<TopoDS.TopoDS_Shape> raysList = new List<TopoDS.TopoDS_Shape>();
            List<TopoDS.TopoDS_Shape> contourList = new List<TopoDS.TopoDS_Shape>();
            List<gp.gp_Pnt> newPointList = new List<gp.gp_Pnt>();

            // Iterates over errors, not root points; each error reaches its root point and normal
            // through m_ErrorID.
            int errorCount = m_Errors.Count;

            for (int i = 0; i < errorCount; i++)
            {
                // Starts from a copy so the stored root point is never moved; for a NaN error this
                // copy is used unchanged.
                newPoint = m_RootPoints[m_ErrorID[i]].MakeCopy();

                if (!double.IsNaN(m_Errors[i]))
                {
                    newPoint = new gp.gp_Pnt(newPoint.X() + m_Errors[i] * m_NormalVectors[m_ErrorID[i]].X() * Superelevation,
                        newPoint.Y() + m_Errors[i] * m_NormalVectors[m_ErrorID[i]].Y() * Superelevation,
                        newPoint.Z() + m_Errors[i] * m_NormalVectors[m_ErrorID[i]].Z() * Superelevation);

                    // Skips rays shorter than the tolerance, because an edge between coincident
                    // points cannot be built.
                    if (!m_RootPoints[m_ErrorID[i]].IsEqual(newPoint, m_Settings.Tolerance))
                    {
                        edRya = new BRepBuilderAPI.BRepBuilderAPI_MakeEdge(m_RootPoints[m_ErrorID[i]], newPoint).Edge();
                        raysList.Add(edRya);
                    }
                }

                // newPointList grows by one per error, so newPointList[i] always matches
                // m_Errors[i] in the check below.
                newPointList.Add(newPoint);

                // Connects each displaced point to the previous one unless the two coincide within
                // tolerance, again so that no zero-length edge is built.
                if ((i > 0) && m_Errors[i - 1] != double.NaN && m_Errors[i] != double.NaN && !newPointList[i].IsEqual(newPointList[i - 1], m_Settings.Tolerance))
                    {
                        try
                        {
                            edRya = new BRepBuilderAPI.BRepBuilderAPI_MakeEdge(newPointList[i - 1], newPointList[i]).Edge();
                            contourList.Add(edRya);
                        }
                        catch
                        {
                            // A failed edge is reported by its error index and left out, so the
                            // displaced contour can have a gap there.
                            System.Console.WriteLine(i.ToString());
                        }
                    }
            }
            #region Abschließende Linie

            // Closes the displaced contour by joining the last point back to the first, because
            // the compared contours are closed.
            if (errorCount > 0 && !newPointList[errorCount - 1].IsEqual(newPointList[0],m_Settings.Tolerance))
            {
                edRya= new BRepBuilderAPI.BRepBuilderAPI_MakeEdge(newPointList[errorCount - 1], newPointList[0]).Edge();
                contourList.Add(edRya);
            }
            #endregion

            // RaysCurve satisfies both checks, so the contour edges come first in the returned
            // list and the rays follow.
            if (DrawingStyle == DrawingStyle.Curve || DrawingStyle == DrawingStyle.RaysCurve)
            {
                if (newPointList.Count > 0)
                {
                    shpCompList.AddRange(contourList);
                }
            }

            if (DrawingStyle == DrawingStyle.Rays || DrawingStyle == DrawingStyle.RaysCurve)
            {
                if (raysList.Count > 0)
                {
                    shpCompList.AddRange(raysList);
                }
            }
            return shpCompList;

        }


        /// <summary>
        /// Samples the nominal contour through SplitToPoints and turns each tangent into a normal.
        /// The tangent is rotated by -π/2 about the plane axis; with the axis along +Z, tangent
        /// (1,0,0) becomes (0,-1,0).
        /// </summary>
        private void GenerateComparisonPoints()
        {
            SplitToPoints pktList = new SplitToPoints(m_NominalGeometry, 0.2, 0.2);
            // Keeps coincident first and last points, so the root list stays index-aligned with
            // pktList.Tangents.
            pktList.RemoveEqualPointsAtStartEnd = false;
            m_RootPoints = pktList.Points;
            List<gp.gp_Vec> vecList = pktList.Tangents;
            gp.gp_Vec stanVec;

            m_NormalVectors = new List<gp.gp_Vec>();
            for (int i = 0; i < vecList.Count; i++)
            {
                // Rotates a copy, since Rotate changes the vector it is called on.
                stanVec = vecList[i].MakeCopy();
                stanVec.Rotate(m_Settings.Plane.Axis(), -Math.PI / 2);

                m_NormalVectors.Add(stanVec.Normalized());
            }

        }

        /// <summary>
        /// Length-based sampler for large nominal lists. Lines longer than 1, circles and B-splines
        /// are sampled at even parameter steps, while shorter lines contribute only their end
        /// points. Example: total length 100 and 40 points give an interval of 2.5; an element 7
        /// long then gives ceil(2.8) = 3 intervals and 4 samples.
        /// </summary>
        private void GenerateComparisonPointsSpecial()
        {

            m_RootPoints = new List<gp.gp_Pnt>();

            m_NormalVectors = new List<gp.gp_Vec>();
            double length = 0;

            foreach (GeomAdaptor.GeomAdaptor_Curve element in m_NominalGeometry)
            {
                length += m_GeomAdaptorTools.GetElementLength(element);
            }
            int step;

            double interval = Math.Round(length / m_MinimumNumberOfPoints, 5);
            double firstParameter, length2, intervalCount, parameterInterval;
            gp.gp_Pnt newPoint = new gp.gp_Pnt();
            gp.gp_Vec newVec = new gp.gp_Vec();

            gp.gp_Vec oldFirstVec = new gp.gp_Vec();
            gp.gp_Pnt oldFirstPoint = new gp.gp_Pnt();

            // Seeds the previous end tangent with the end of the last element, so the first
            // element is compared against the contour's closing end.
            m_NominalGeometry[m_NominalGeometry.Count - 1].D1(m_NominalGeometry[m_NominalGeometry.Count - 1].LastParameter(), ref oldFirstPoint, ref oldFirstVec);


            // Despite its name, this flag is true after a sampled element and false after a short
            // line handled in the else branch.
            bool isLastElementLine = true;

            foreach (GeomAdaptor.GeomAdaptor_Curve element in m_NominalGeometry)
            {
                firstParameter = element.FirstParameter();
                length2 = m_GeomAdaptorTools.GetElementLength(element);
                // Rounding up keeps each step no longer than the interval; an element shorter than
                // one interval still gets one interval, which means two samples.
                intervalCount = Math.Ceiling(length2 / interval);
                parameterInterval = element.LastParameter() - element.FirstParameter();

                if ((element.GetCurveType() == GeomAbs.GeomAbs_CurveType.GeomAbs_Line && m_GeomAdaptorTools.GetElementLength(element) >1)
                    || element.GetCurveType() == GeomAbs.GeomAbs_CurveType.GeomAbs_Circle
                    || element.GetCurveType() == GeomAbs.GeomAbs_CurveType.GeomAbs_BSplineCurve)
                {

                    // Uses <= so both end parameters are sampled; consecutive elements therefore
                    // share a point at their junction.
                    for (step = 0; step <= intervalCount; step++)
                    {
                        element.D1(firstParameter + parameterInterval / intervalCount * step, ref newPoint, ref newVec);

                        // When a sampled element follows a short line with a matching tangent and
                        // position, the short line's last point is dropped, so the new start point
                        // replaces it instead of duplicating it.
                        if ((step == 0) && !isLastElementLine && newVec.Angle(oldFirstVec) < m_Settings.ToleranceRadian && newPoint.Distance(m_RootPoints[m_RootPoints.Count - 1]) < m_Settings.Tolerance)
                        {
                            m_RootPoints.RemoveAt(m_RootPoints.Count - 1);
                            m_NormalVectors.RemoveAt(m_NormalVectors.Count - 1);
                        }

                        newVec.Rotate(m_Settings.Plane.Axis(), -Math.PI / 2);
                        m_RootPoints.Add(newPoint.MakeCopy());
                        m_NormalVectors.Add(newVec.Normalized());
                    }
                    // Stores this element's end point and tangent, which the next element compares
                    // against.
                    element.D1(element.LastParameter(), ref oldFirstPoint, ref oldFirstVec);
                    isLastElementLine = true;
                }
                else if (element.GetCurveType() == GeomAbs.GeomAbs_CurveType.GeomAbs_Line && m_GeomAdaptorTools.GetElementLength(element)<=1)
                {
                    element.D1(firstParameter, ref newPoint, ref newVec);

                    gp.gp_Vec newVec3;
                    // The short line starts where the previous sample ended, so a new point is
                    // added only if the direction changes.
                    if ((m_RootPoints.Count > 0) && (m_RootPoints[m_RootPoints.Count - 1].Distance(newPoint) < m_Settings.Tolerance))
                    {
                        // After a sampled element, a direction change at the shared point adds the
                        // start again, this time with the short line's own normal.
                        if (isLastElementLine && newVec.Angle(oldFirstVec) > m_Settings.Tolerance)
                        {
                            newVec.Rotate(m_Settings.Plane.Axis(), -Math.PI / 2);
                            m_RootPoints.Add(newPoint.MakeCopy());

                            m_NormalVectors.Add(newVec.Normalized());
                        }
                        else if (!isLastElementLine)
                        {
                            newVec.Rotate(m_Settings.Plane.Axis(), -Math.PI / 2);

                            // newVec3 refers to the same vector object as the last stored normal,
                            // so the Rotate call below changes the stored normal in place.
                            newVec3 = m_NormalVectors[m_NormalVectors.Count - 1];
                            // Turns the previous normal by half the signed angle between it and
                            // this line's normal, measured about the plane axis, so the shared
                            // corner gets the bisecting normal.
                            m_NormalVectors[m_NormalVectors.Count - 1].Rotate(m_Settings.Plane.Axis(), newVec3.AngleWithRef(newVec,new gp.gp_Vec( m_Settings.Plane.Axis().Direction().XYZ()))/2);

                        }
                    }

                    else
                    {
                        newVec.Rotate(m_Settings.Plane.Axis(), -Math.PI / 2);
                        m_RootPoints.Add(newPoint.MakeCopy());
                        m_NormalVectors.Add(newVec.Normalized());
                    }
                    // The end point of a short line is always added with its own normal.
                    element.D1(element.LastParameter(), ref newPoint, ref newVec);

                    newVec.Rotate(m_Settings.Plane.Axis(), -Math.PI / 2);
                    m_RootPoints.Add(newPoint.MakeCopy());
                    m_NormalVectors.Add(newVec.Normalized());
                    element.D1(element.LastParameter(), ref oldFirstPoint, ref oldFirstVec);
                    isLastElementLine = false;
                }
            }
        }

        /// <summary>
        /// Main comparison run by the constructors. For each root point it builds the normal line,
        /// converts it to 2D, intersects it with the actual curves, and keeps the nearest
        /// intersection as the signed error.
        /// </summary>
        private void CompareNormalsNominalPointsNominal()
        {
            GenerateComparisonPoints();

            m_Errors = new List<double>();
            m_ErrorID = new List<int>();

            gp.gp_Pnt newPoint = new gp.gp_Pnt();
            double LowerDistance = 0;

            gp.gp_Lin nLine;
            double actualDistance;
            Geom2dAPI.Geom2dAPI_InterCurveCurve intersection;
            int countError = m_RootPoints.Count;
            int countActual = m_ActualGeometry.Count;
            gp.gp_Pnt eActualPoint = new gp.gp_Pnt();
            gp.gp_Vec eActualNormal = new gp.gp_Vec();

            List<Geom2d.Geom2d_Curve> actual = new List<Geom2d.Geom2d_Curve>();

            Geom2d.Geom2d_Curve nElement;

            gp.gp_Pnt2d eActualPoint2D = new gp.gp_Pnt2d();
            foreach (GeomAdaptor.GeomAdaptor_Curve element in m_ActualGeometry)
            {
                // Converts the actual curves once, because every root point is intersected against
                // all of them.
                actual.Add(m_Converter.GeomAdaptorToGeom2D(element));
            }

            // Index of the actual element that held the last nearest hit; later searches are
            // centred on it.
            int lastMatch = 0;

            int maxCount;
            // Half-width of the search window. Below 100 elements the window is half the count, so
            // it wraps over the whole contour; from 100 elements on, it covers 20 elements on each
            // side of the last match.
            if (countActual < 100)
                maxCount = countActual / 2;
            else
                maxCount = 20;

            int firstElement, lastElement, elementNumber;
            for (int e = 0; e < countError; e++)
            {
                nLine = new gp.gp_Lin(m_RootPoints[e], new gp.gp_Dir(m_NormalVectors[e].XYZ()));

                // Maps the root point into the plane's 2D coordinates: XY uses (X, Y), ZX uses (Z,
                // X), matching the converter's projection.
                if (m_Settings.DrawingPlane == Nortabex.OCCTools.Settings.DrawingPlaneOrientation.XY)
                {
                    eActualPoint2D = new gp.gp_Pnt2d(m_RootPoints[e].X(), m_RootPoints[e].Y());
                }
                else if (m_Settings.DrawingPlane == Nortabex.OCCTools.Settings.DrawingPlaneOrientation.ZX)
                {
                    eActualPoint2D = new gp.gp_Pnt2d(m_RootPoints[e].Z(), m_RootPoints[e].X());
                }

                nElement = m_Converter.GeomAdaptorToGeom2D(new GeomAdaptor.GeomAdaptor_Curve(new Geom.Geom_Line(nLine)));
                // NaN marks that no hit has been found yet, so the first intersection is always
                // accepted.
                LowerDistance =double.NaN;

                // With one element, or for the first root point, there is no previous match, so
                // the window starts at 0.
                if (countActual == 1)
                {
                    firstElement = 0;
                    lastElement = countActual;
                }
                else if (e == 0)
                {
                    firstElement = 0;
                    lastElement = countActual;
                }
                else
                {
                    // Example: 150 elements and lastMatch 5 give i from -15 to 25, which after
                    // wrapping is elements 135 to 149 and 0 to 25.
                    firstElement = lastMatch - maxCount;
                    lastElement = lastMatch + maxCount;
                }

                for (int i = firstElement; i <= lastElement; i++)
                {
                    // Wraps window indices into 0..countActual-1; a negative i counts back from
                    // the end, and an index at or past the end subtracts the count once.
                    if (i >=0)
                        elementNumber = i;
                    else
                        elementNumber = countActual + i;


                    if (elementNumber >= countActual)
                        elementNumber -= countActual;
                    intersection = new Geom2dAPI.Geom2dAPI_InterCurveCurve(nElement, actual[elementNumber]);

                    if (intersection.NbPoints() > 0)
                    {
                        for (int w = 1; w <= intersection.NbPoints(); w++)
                        {
                            // Distance is measured in the plane from the root point to the hit, so
                            // it is never negative.
                            actualDistance = intersection.Point(w).Distance(eActualPoint2D);
                            if (double.IsNaN(LowerDistance) || (actualDistance < Math.Abs(LowerDistance)))
                            {
                                LowerDistance = actualDistance;

                                if (m_Settings.DrawingPlane == Nortabex.OCCTools.Settings.DrawingPlaneOrientation.XY)
                                {
                                    // Lifts the 2D hit back to 3D, reversing the coordinate
                                    // mapping above with 0 for the out-of-plane axis.
                                    newPoint = new gp.gp_Pnt(intersection.Point(w).X(), intersection.Point(w).Y(), 0);
                                }
                                else if (m_Settings.DrawingPlane == Nortabex.OCCTools.Settings.DrawingPlaneOrientation.ZX)
                                {
                                    newPoint = new gp.gp_Pnt(intersection.Point(w).Y(), 0, intersection.Point(w).X());
                                }
                                // Records where the nearest hit was found, so the next root point
                                // searches around this element.
                                lastMatch = elementNumber;
                            }
                        }
                    }
                }
                if (LowerDistance == 1e+010)
                    LowerDistance = double.NaN;
                // Makes the error negative when the vector from the root point to the hit points
                // against the normal, that is, within 0.1 rad of π.
                if (LowerDistance != double.NaN && !m_RootPoints[e].IsEqual(newPoint, m_Settings.Tolerance) && Math.Abs(m_NormalVectors[e].Angle(new gp.gp_Vec(m_RootPoints[e], newPoint)) - Math.PI) < 0.1)
                {
                    LowerDistance = -LowerDistance;
                }
                // Root points without a hit, or with a zero deviation, add no entry; m_ErrorID
                // keeps the link from each stored error to its root point.
                if (!double.IsNaN(LowerDistance) && LowerDistance != 0)
                {
                    this.m_Errors.Add(LowerDistance);
                    this.m_ErrorID.Add(e);
                }
            }

        }

        /// <summary>
        /// Variant that chooses a sampler by the nominal element count: below 300 it uses
        /// GenerateComparisonPoints, otherwise the length-based sampler. It also accepts an
        /// intersection only when the hit is nearest to the nominal contour.
        /// </summary>
        private void CompareNormalNominalPointsNominalSpecial()
        {
            if (m_NominalGeometry.Count < 300)
            {
                GenerateComparisonPoints();
            }
            else
            {
                GenerateComparisonPointsSpecial();
            }

            m_Errors = new List<double>();

            gp.gp_Pnt newPoint = new gp.gp_Pnt();
            double LowerDistance = 0;
            gp.gp_Lin nLine;
            double actualDistance;
            Geom2dAPI.Geom2dAPI_InterCurveCurve intersection;
            int countError = m_RootPoints.Count;
            int countActual = m_ActualGeometry.Count;
            gp.gp_Pnt eActualPoint = new gp.gp_Pnt();
            gp.gp_Vec eActualNormal = new gp.gp_Vec();

            List<Geom2d.Geom2d_Curve> actual = new List<Geom2d.Geom2d_Curve>();

            Geom2d.Geom2d_Curve nElement;

            gp.gp_Pnt2d eActualPoint2D = new gp.gp_Pnt2d();
            foreach (GeomAdaptor.GeomAdaptor_Curve element in m_ActualGeometry)
            {
                actual.Add(m_Converter.GeomAdaptorToGeom2D(element));
            }

            int lastMatch = 0;

            int maxCount;
            if (countActual < 100)
                maxCount = countActual / 2;
            else
                maxCount = 20;

            int firstElement, lastElement, elementNumber;
            for (int e = 0; e < countError; e++)
            {
                nLine = new gp.gp_Lin(m_RootPoints[e], new gp.gp_Dir(m_NormalVectors[e].XYZ()));

                if (m_Settings.DrawingPlane == Nortabex.OCCTools.Settings.DrawingPlaneOrientation.XY)
                {
                    eActualPoint2D = new gp.gp_Pnt2d(m_RootPoints[e].X(), m_RootPoints[e].Y());
                }
                else if (m_Settings.DrawingPlane == Nortabex.OCCTools.Settings.DrawingPlaneOrientation.ZX)
                {
                    eActualPoint2D = new gp.gp_Pnt2d(m_RootPoints[e].Z(), m_RootPoints[e].X());
                }

                nElement = m_Converter.GeomAdaptorToGeom2D(new GeomAdaptor.GeomAdaptor_Curve(new Geom.Geom_Line(nLine)));

                // 1E+10 serves as the "no hit" sentinel here and is turned into NaN after the
                // search.
                LowerDistance = 1E+10;

                if (countActual == 1)
                {
                    firstElement = 0;
                    lastElement = countActual;
                }
                else if (e == 0)
                {
                    firstElement = 0;
                    lastElement = countActual;
                }
                else
                {
                    firstElement = lastMatch - maxCount;
                    lastElement = lastMatch + maxCount;
                }


                    firstElement = 0;
                    lastElement = countActual;


                // Each actual element is intersected once per root point.
                for (int i = firstElement; i < lastElement; i++)
                {
                    if (i >= 0)
                        elementNumber = i;
                    else
                        elementNumber = countActual + i;


                    if (elementNumber >= countActual)
                        elementNumber -= countActual;
                    intersection = new Geom2dAPI.Geom2dAPI_InterCurveCurve(nElement, actual[elementNumber]);

                    if (intersection.NbPoints() > 0)
                    {
                        for (int w = 1; w <= intersection.NbPoints(); w++)
                        {
                            actualDistance = intersection.Point(w).Distance(eActualPoint2D);
                            if (actualDistance < Math.Abs(LowerDistance))
                            {
                                gp.gp_Pnt eNewPoint = new gp.gp_Pnt();

                                if (m_Settings.DrawingPlane == Nortabex.OCCTools.Settings.DrawingPlaneOrientation.XY)
                                {
                                    eNewPoint = new gp.gp_Pnt(intersection.Point(w).X(), intersection.Point(w).Y(), 0);
                                }
                                else if (m_Settings.DrawingPlane == Nortabex.OCCTools.Settings.DrawingPlaneOrientation.ZX)
                                {
                                    eNewPoint = new gp.gp_Pnt(intersection.Point(w).Y(), 0, intersection.Point(w).X());
                                }

                                // Rejects hits that lie closer to some other part of the nominal
                                // contour than to this root point, such as a normal ray crossing
                                // the far side of a narrow section.
                                if( IsDistanceFromBasePointShortesToNominalGeometry(eNewPoint,actualDistance))
                                {
                                    LowerDistance = actualDistance;
                                    newPoint = eNewPoint.MakeCopy();
                                    lastMatch = elementNumber;
                                }
                            }
                        }
                    }
                }
                // No accepted hit leaves the sentinel in place; converting it to NaN makes the
                // check below skip this root point.
                if (LowerDistance == 1e+010)
                    LowerDistance = double.NaN;
                if (LowerDistance != double.NaN && !m_RootPoints[e].IsEqual(newPoint, m_Settings.Tolerance) && Math.Abs(m_NormalVectors[e].Angle(new gp.gp_Vec(m_RootPoints[e], newPoint)) - Math.PI) < 0.1)
                {
                    LowerDistance = -LowerDistance;
                }
                if (!double.IsNaN(LowerDistance) && LowerDistance != 0)
                {
                    this.m_Errors.Add(LowerDistance);
                    this.m_ErrorID.Add(e);
                }
            }
        }

        /// <summary>
        /// Projects BasePoint onto every nominal element within its parameter bounds and takes the
        /// smallest distance. It returns true if that distance equals Distance within tolerance.
        /// Example: a hit 2.0 from its root point but 0.5 from another element gives false.
        /// </summary>
        private bool IsDistanceFromBasePointShortesToNominalGeometry(gp.gp_Pnt BasePoint,double Distance)
        {
            GeomAdaptor.GeomAdaptor_Curve element;
            double newDistance=1e+10;
            GeomAPI.GeomAPI_ProjectPointOnCurve eProject;
            int count = m_NominalGeometry.Count; ;

            for (int i = 0; i < count; i++)
            {
                element = m_NominalGeometry[i];
                eProject = new GeomAPI.GeomAPI_ProjectPointOnCurve(BasePoint, element.Curve(), element.FirstParameter(), element.LastParameter());
                if (eProject.NbPoints()>0 && (newDistance > eProject.LowerDistance()))
                        newDistance = eProject.LowerDistance();
                // Releases each projector inside the loop, since one is created per element for
                // every candidate hit.
                eProject.Dispose();
            }
            if (Math.Abs(newDistance - Distance) >m_Settings.Tolerance)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Samples the actual contour with the same interval rule as the length-based nominal
        /// sampler, but uses point values only, without tangents.
        /// </summary>
        private void GenerateComparisonPointsOnActualGeometry()
        {
            m_BasePoints = new List<gp.gp_Pnt>();

            double length = 0;

            foreach (GeomAdaptor.GeomAdaptor_Curve element in m_ActualGeometry)
            {
                length += m_GeomAdaptorTools.GetElementLength(element);
            }
            int step;

            double interval = Math.Round(length / m_MinimumNumberOfPoints, 5);
            double firstParameter, length2, intervalCount, parameterInterval;
            gp.gp_Pnt actualPoint = new gp.gp_Pnt();

            foreach (GeomAdaptor.GeomAdaptor_Curve element in m_ActualGeometry)
            {
                firstParameter = element.FirstParameter();
                length2 = m_GeomAdaptorTools.GetElementLength(element);
                intervalCount = Math.Ceiling(length2 / interval);
                parameterInterval = element.LastParameter() - element.FirstParameter();

                for (step = 0; step <= intervalCount; step++)
                {
                    actualPoint = element.Value(firstParameter + parameterInterval / intervalCount * step);
                    {
                        // Skips a point within tolerance of the previous one, so the shared end
                        // and start of consecutive elements appear once.
                        if (m_BasePoints.Count == 0 || (m_BasePoints.Count > 0 && actualPoint.Distance(m_BasePoints[m_BasePoints.Count - 1]) > m_Settings.Tolerance))
                            m_BasePoints.Add(actualPoint.MakeCopy());
                    }
                }

            }


        }

        /// <summary>
        /// Reverse comparison: each point sampled on the actual contour is projected onto all
        /// nominal elements, and the nearest foot point becomes the root point. The normal there
        /// comes from the rotated tangent, and the signed distance from the foot point to the base
        /// point becomes the error.
        /// </summary>
        private void CompareNormalNominalPointsActual()
        {
            GenerateComparisonPointsOnActualGeometry();

            m_RootPoints = new List<gp.gp_Pnt>();
            m_Errors = new List<double>();
            m_NormalVectors = new List<gp.gp_Vec>();
            GeomAdaptor.GeomAdaptor_Curve element;
            gp.gp_Pnt newPoint = new gp.gp_Pnt();
            gp.gp_Vec eActualNormal = new gp.gp_Vec();
            double LowerDistance = 0;

            double actualDistance;
            GeomAPI.GeomAPI_ProjectPointOnCurve projectPointOnCurve;
            int countCompare = m_BasePoints.Count; ;
            int countActual =m_NominalGeometry.Count; ;
            gp.gp_Pnt eActualPoint = new gp.gp_Pnt();

            for (int i = 0; i < countCompare; i++)
            {
                // Stays false when no projection succeeded, in which case this base point adds
                // neither a root point nor an error.
                bool isMinr = false;
                LowerDistance = 1E+10;
                for (int w = 0; w < countActual; w++)
                {

                    element = m_NominalGeometry[w];
                    projectPointOnCurve = new GeomAPI.GeomAPI_ProjectPointOnCurve(m_BasePoints[i], element.Curve(), element.FirstParameter(), element.LastParameter());
                    if (projectPointOnCurve.NbPoints() > 0)
                    {
                        actualDistance = projectPointOnCurve.LowerDistance();

                        // Keeps the nearest foot point over all nominal elements; D1 at its
                        // parameter supplies the tangent, which is then turned into the normal.
                        if (actualDistance < Math.Abs(LowerDistance))
                        {
                            LowerDistance = actualDistance;
                            element.D1(projectPointOnCurve.LowerDistanceParameter(), ref eActualPoint, ref eActualNormal);

                            eActualNormal.Rotate(m_Settings.Plane.Axis(), -Math.PI / 2);
                            isMinr = true;
                        }
                    }
                    projectPointOnCurve.Dispose();
                }

                if (isMinr)
                {
                    m_RootPoints.Add(eActualPoint.MakeCopy());
                    m_NormalVectors.Add(eActualNormal.MakeCopy());

                    if (LowerDistance == 1e+010)
                        LowerDistance = double.NaN;
                    // The sign follows the same rule as in the normal-line comparison: the
                    // distance is negated when the base point lies against the normal, within 0.1
                    // rad of π.
                    if (LowerDistance != double.NaN && !m_RootPoints[m_RootPoints.Count - 1].IsEqual(m_BasePoints[i], m_Settings.Tolerance) && Math.Abs(m_NormalVectors[m_NormalVectors.Count - 1].Angle(new gp.gp_Vec(m_RootPoints[m_RootPoints.Count - 1], m_BasePoints[i])) - Math.PI) < 0.1)
                    {
                        LowerDistance = -LowerDistance;
                    }
                    if (!double.IsNaN(LowerDistance) && LowerDistance != 0)
                    {
                        this.m_Errors.Add(LowerDistance);
                        this.m_ErrorID.Add(i);
                    }
                }
            }
        }

        #endregion

        #region Import


        /// <summary>
        /// Reads a DXF file and collects every edge it contains as a curve adaptor. Shapes are
        /// addressed from 1 to TransferRoots(), and null conversions are dropped.
        /// </summary>
        internal List<GeomAdaptor.GeomAdaptor_Curve> ImportDxf(string filename)
        {
            List<GeomAdaptor.GeomAdaptor_Curve> curveList = new List<GeomAdaptor.GeomAdaptor_Curve>();
            GeomAdaptor.GeomAdaptor_Curve curve;
            SWIG.DxfControl_Reader reader = new SWIG.DxfControl_Reader();
            reader.ReadFile(filename);
            int nbr = reader.TransferRoots();

            TopoDS.TopoDS_Shape shape;

            for (int i = 1; i <= nbr; i++)
            {
                shape = reader.Shape(i);

                // A single edge is converted directly; wires and compounds are walked edge by
                // edge, and any other shape type is ignored.
                if (shape.ShapeType() == TopAbs.TopAbs_ShapeEnum.TopAbs_EDGE)
                {
                    curve = m_Converter.EdgeToGeomAdaptorCurve(TopoDS.TopoDS.ToEdge(shape));
                    if (curve != null)
                        curveList.Add(curve);
                }
                else if (shape.ShapeType() == TopAbs.TopAbs_ShapeEnum.TopAbs_WIRE || shape.ShapeType() == TopAbs.TopAbs_ShapeEnum.TopAbs_COMPOUND)
                {
                    TopExp.TopExp_Explorer trial = new TopExp.TopExp_Explorer(shape, TopAbs.TopAbs_ShapeEnum.TopAbs_EDGE);

                    while (trial.More())
                    {
                        curve = m_Converter.EdgeToGeomAdaptorCurve(TopoDS.TopoDS.ToEdge(trial.Current()));
                        if (curve != null)
                            curveList.Add(curve);

                        // Next must be called on every pass, whether or not the conversion
                        // succeeded, or the explorer would never advance.
                        trial.Next();
                    }
                }
            }
            return curveList;
        }


        #endregion

        #endregion

    }
}
