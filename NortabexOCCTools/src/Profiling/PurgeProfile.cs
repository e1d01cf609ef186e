/*
 * Builds horizontal line segments that cover the region between a raw contour and a target profile
 * in the XY plane. Construction prepares both contours, records the Y turning points (maxima and
 * minima) of each as SpecialPathPoint lists, and merges them into one list sorted by X and one
 * sorted by descending Y. A recursive walk that starts at the first raw maximum splits the region
 * into Section objects, each bounded by raw and profile turning points. Each section is cut into
 * horizontal lines spaced by m_PurgeAmount. Each line is intersected with the raw, profile and
 * tool-corrected contours, and one trimmed segment per line is stored in m_PurgeLines.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.OCCTools.Tools;
using Nortabex.OCCTools.Diagnostic;
using GeomAdaptor;
using TopoDS;
using Nortabex.OCCTools.Collections;
using GeomAPI;
using gp;
using Geom;
using GeomAbs;
using Adaptor3d;

namespace Nortabex.OCCTools.Profiling
{
    public class PurgeProfile
    {
        #region Enum

        public enum PurgeType
        {
            GrindingWheel,
            Workpiece
        }

        public enum PurgeeMethode
        {
            Parallel,
            StickIn
        }

        public enum PurgeDirection
        {
            LeftToRight,
            RightToLeft
        }

        #endregion

        #region Fields

        private double m_Offset = 1;

        private double m_AmountOfRemoval = 0.1;

        private double m_StartEndOffset = 1;

        public List<GeomAdaptor_Curve> m_ProfileToGrind;

        /// <summary>
        /// Tool-centre track built by ProfilingParallel. It stays empty with the tool-less
        /// constructor. Its intersections are the points that getLine moves profile-touching
        /// segment ends to.
        /// </summary>
        public List<GeomAdaptor_Curve> m_ToolCorrectedProfileToGrind;

        public List<GeomAdaptor_Curve> m_RawProfile;

        private gp_Pnt m_StartPointRaw = new gp_Pnt();

        private gp_Vec m_StartVectorRaw = new gp_Vec();

        private gp_Pnt m_StartPointProfile = new gp_Pnt();

        private gp_Vec m_StartVectorProfile = new gp_Vec();

        private ProfilingTool m_Tool;

        PurgeType m_PurgeType = PurgeType.Workpiece;

        /// <summary>
        /// Vertical spacing between consecutive lines in getHorizontalLines. With the default of 1,
        /// a section 2.5 units high gets three lines.
        /// </summary>
        private double m_PurgeAmount = 1;

        private double m_Allowance;

        /// <summary>
        /// m_MinX and m_MaxX are the horizontal extent of every line built by getHorizontalLines.
        /// The lines span the full width of both contours, so every crossing on a line is found.
        /// </summary>
        private double m_MinX;

        private double m_MaxX;

        private double m_MinY;

        private double m_MaxY;

        private double m_RawY;

        /// <summary>
        /// Together with m_DistanceBetweenPeaks, this sets how far getLine pulls segment ends to
        /// the left. The two add up to 18 with the defaults.
        /// </summary>
        private double m_LeftPeakOffset = 5;

        private double m_RightPeakOffset = 2;

        private double m_DistanceBetweenPeaks = 13;

        private List<GeomAdaptor_Curve> m_TCPTrack;

        /// <summary>
        /// The lowest cutting points of the tool and their vectors from the TCP, filled by
        /// findLowestToolPoints.
        /// </summary>
        private LowestPoint m_LowestPointLeft;

        private LowestPoint m_LowestPointRight;

        public List<SpecialPathPoint> m_SpecialProfileToGrindPoints;

        public List<SpecialPathPoint> m_SpecialRawPoints;

        /// <summary>
        /// Special points of both contours in ascending X. Used to look for raw points lying
        /// between two profile points.
        /// </summary>
        private List<SpecialPathPoint> m_XList;

        /// <summary>
        /// The same points in descending Y, so FirstOrDefault on it returns the highest point that
        /// passes a filter.
        /// </summary>
        private List<SpecialPathPoint> m_YList;

        /// <summary>
        /// Y of the raw start point. Together with m_StartYMin (the profile start Y), it is the
        /// band outside which intersectionPoints drops a point.
        /// </summary>
        private double m_StartYMax;

        private double m_StartYMin;

        /// <summary>
        /// One list of segment curves per section, in section order. An entry is null when getLine
        /// finds no usable segment.
        /// </summary>
        public List<List<GeomAdaptor_Curve>> m_PurgeLines;

        #endregion

        #region Constructors

        /// <summary>
        /// Contours are prepared before calculateTrack runs, because the turning-point search needs
        /// the sorted curves and the start points captured in createParallelContours.
        /// </summary>
        public PurgeProfile(PurgeType Type, List<GeomAdaptor_Curve> Profile, List<GeomAdaptor_Curve> RawProfile, ProfilingTool Tool, double RawY)
        {
            this.m_PurgeType = Type;
            this.m_Tool = Tool;
            createParallelContours(Profile, RawProfile);
            m_RawY = RawY;
            calculateTrack();
        }

        /// <summary>
        /// Sorts both contours as open chains and captures the start point and start tangent of
        /// each chain's first curve. makeLists later uses these as X and Y limits. It then builds
        /// the tool-corrected track and replaces the raw curves with the output of
        /// SpecialRawCurves, fed with the last two cutting-geometry curves. Both lists must be
        /// non-empty after sorting. The tool needs at least two cutting curves, otherwise GetRange
        /// gets a negative index and throws.
        /// </summary>
        private void createParallelContours(List<GeomAdaptor_Curve> Profile, List<GeomAdaptor_Curve> RawProfile)
        {
            SortContour s = new SortContour(RawProfile, TypeOfContour.Open);
            m_RawProfile = s.SortedContour;
            m_RawProfile[0].D1(m_RawProfile[0].FirstParameter(), ref m_StartPointRaw, ref m_StartVectorRaw);
            s = new SortContour(Profile, TypeOfContour.Open);
            m_ProfileToGrind = s.SortedContour;
            m_ProfileToGrind[0].D1(m_ProfileToGrind[0].FirstParameter(), ref m_StartPointProfile, ref m_StartVectorProfile);
                        
            ProfilingParallel s1 = new ProfilingParallel(m_ProfileToGrind, m_Tool, true, true);
            this.m_ToolCorrectedProfileToGrind = s1.TcpTrack;

            SpecialRawCurves sr = new SpecialRawCurves(this.m_Tool.CuttingGeometry.GetRange(this.m_Tool.CuttingGeometry.Count - 2, 2), m_RawProfile);
            m_RawProfile = sr.ModifiedRawCurves;
            new ConsoleOut().PrintGeomAdaptorCurveList(m_RawProfile, false);
        }
       
        /// <summary>
        /// This constructor skips sorting, tool correction and the start point capture. The start
        /// points stay at their default values, and without a tool there is no tool-corrected
        /// profile.
        /// </summary>
        public PurgeProfile(PurgeType Type, List<GeomAdaptor_Curve> Profile, double RawY)
        {
            this.m_PurgeType = Type;
            this.m_ProfileToGrind = Profile;
            this.m_RawProfile = Profile;
            this.m_ToolCorrectedProfileToGrind = new List<GeomAdaptor_Curve>();
            m_RawY = RawY;
            calculateTrack();
        }

        /// <summary>
        /// Copies each curve and applies an axial symmetry about the X axis through the origin,
        /// which negates Y and Z. The result list keeps the input order.
        /// </summary>
        private List<GeomAdaptor_Curve> mirroring(List<GeomAdaptor_Curve> curves)
        {
            List<GeomAdaptor_Curve> result = new List<GeomAdaptor_Curve>();
            gp_Trsf m = new gp_Trsf();
            m.SetMirror(new gp_Ax1(new gp_Pnt(), new gp_Dir(1, 0, 0)));
            foreach (GeomAdaptor_Curve curve in curves)
            {
                GeomAdaptor_Curve a = new GeomAdaptorToolCollection().Copy(curve);
                a.Curve().Transform(m);
                result.Add(a);
            }
            return result;
        }

        /// <summary>
        /// Finds the lowest point of each cutting-geometry curve. For an arc, this is the lowest of
        /// its endpoints and the points where a vertical line through the centre meets it. The
        /// method keeps two global winners from these points: the left one (lowest Y, ties go to
        /// smaller X) and the right one (lowest Y, ties go to larger X). Each winner also stores
        /// its vector from the tool TCP.
        /// </summary>
        private void findLowestToolPoints()
        {
            m_LowestPointLeft = new LowestPoint();
            // The sentinels sit far above any real geometry, so the first curve always replaces
            // them. The left sentinel starts at a huge X so that any tie resolves toward smaller
            // X.
            m_LowestPointLeft.Point = new gp_Pnt(100000000000, 100000000000, 0);
            m_LowestPointRight = new LowestPoint();
            m_LowestPointRight.Point = new gp_Pnt(-100000000000, 100000000000, 0);
            gp_Pnt lowestPoint;

            foreach (GeomAdaptor_Curve curve in m_Tool.CuttingGeometry)
            {
                gp_Pnt s = curve.Value(curve.FirstParameter());
                gp_Pnt e = curve.Value(curve.LastParameter());
                lowestPoint = null;
                gp_Pnt resultStart;
                gp_Pnt resultEnd;
                //For circle segments
                switch (curve.GetCurveType())
                {
                    case GeomAbs_CurveType.GeomAbs_Circle:
                        // The vertical line through the centre crosses the circle at its top and
                        // bottom. An extremum with distance below 1e-10 is such a crossing, but
                        // only if it lies inside the arc's parameter range. The lowest crossing
                        // found is kept.
                        Geom_Line line = new Geom_Line(curve.Circle().Location(), new gp_Dir(0, 1, 0));
                        GeomAPI_ExtremaCurveCurve extremaCurveCurve = new GeomAPI_ExtremaCurveCurve(line, curve.Curve(), -2 * curve.Circle().Radius(), 2 * curve.Circle().Radius(), curve.FirstParameter(), curve.LastParameter());
                        if (extremaCurveCurve.NbExtrema() > 0)
                        {
                            resultStart = new gp_Pnt();
                            resultEnd = new gp_Pnt();
                            for (int i = 1; i <= extremaCurveCurve.NbExtrema(); i++)
                            {
                                if (extremaCurveCurve.Distance(i) < 0.0000000001)
                                {
                                    extremaCurveCurve.Points(i, ref resultStart, ref resultEnd);
                                    if (lowestPoint == null || lowestPoint.Y() > resultEnd.Y())
                                    {
                                        lowestPoint = resultEnd.MakeCopy();
                                    }
                                }
                            }
                        }
                        break;
                    default:
                        break;
                }
                // Endpoints compete with the arc crossing, so a line segment or an arc that misses
                // its bottom still yields its lower end.
                if (lowestPoint == null || lowestPoint.Y() > s.Y())
                {
                    lowestPoint = s.MakeCopy();
                }
                if (lowestPoint.Y() > e.Y())
                {
                    lowestPoint = e.MakeCopy();
                }
                if (m_LowestPointLeft.Point.Y() >= lowestPoint.Y())
                {
                    if (m_LowestPointLeft.Point.Y() > lowestPoint.Y() ||
                        m_LowestPointLeft.Point.Y() == lowestPoint.Y() && m_LowestPointLeft.Point.X() > lowestPoint.X())
                    {
                        m_LowestPointLeft.Point = lowestPoint.MakeCopy();
                        m_LowestPointLeft.TCPOffset = new gp_Vec(m_Tool.TCP, lowestPoint);
                    }
                }

                // The right winner only moves to points at or to the right of its current X. For
                // example, with the right winner at (4, 0), a candidate at (2, -1) is ignored even
                // though it is lower.
                if (m_LowestPointRight.Point.Y() >= lowestPoint.Y() && m_LowestPointRight.Point.X() <= lowestPoint.X())
                {
                    if (m_LowestPointRight.Point.Y() > lowestPoint.Y() ||
                        m_LowestPointRight.Point.Y() == lowestPoint.Y() && m_LowestPointRight.Point.X() < lowestPoint.X())
                    {
                        m_LowestPointRight.Point = lowestPoint.MakeCopy();
                        m_LowestPointRight.TCPOffset = new gp_Vec(m_Tool.TCP, lowestPoint);
                    }
                }
            }
        }

        /// <summary>
        /// Recomputes the turning points of both contours and rebuilds the sections and lines from
        /// them. m_PurgeLines is replaced on every call.
        /// </summary>
        private void calculateTrack()
        {
            m_TCPTrack = new List<GeomAdaptor_Curve>();

            //Profile
            m_SpecialRawPoints = findSpecialPoints(m_RawProfile, TypeOfProfile.Raw);
            m_SpecialProfileToGrindPoints = findSpecialPoints(m_ProfileToGrind, TypeOfProfile.Profile);

            makeLists();
        }

        /// <summary>
        /// Collects the X of each point as the sort key and passes the points as slave data to the
        /// TCMath Sort. It then returns the points in the order the slave list holds after
        /// QuickSort.
        /// </summary>
        private List<gp_Pnt> sortPnts(List<gp_Pnt> pnts)
        {
            List<double> list = new List<double>();
            foreach (gp_Pnt p in pnts)
            {
                list.Add(p.X());
            }

            Nortabex.ToolCollection.TCMath.Sort sort = new Nortabex.ToolCollection.TCMath.Sort(list);
            List<object> data = new List<object>(pnts);
            sort.SlaveDatas = new List<List<object>>();
            sort.SlaveDatas.Add(data);
            sort.QuickSort();

            List<gp_Pnt> result = new List<gp_Pnt>();
            foreach (object o in sort.SlaveDatas[0])
            {
                result.Add((gp_Pnt)o);
            }

            return result;
        }

        /// <summary>
        /// Walks the curves in chain order and classifies points by the sign of the Y tangent
        /// component. A point where the contour goes from falling to rising is a Minimum, and the
        /// reverse is a Maximum. Candidates are the chain start, each junction between curves, the
        /// top or bottom inside an arc, and the chain end. Junction points are only added when
        /// their type differs from the last added point, so runs of the same type collapse to the
        /// first one.
        /// </summary>
        private List<SpecialPathPoint> findSpecialPoints(List<GeomAdaptor_Curve> curves, TypeOfProfile typeOfProfile)
        {
            GeomAdaptorToolCollection geomAdaptorToolCollection = new GeomAdaptorToolCollection();
            List<SpecialPathPoint> result = new List<SpecialPathPoint>();

            gp_Pnt point = new gp_Pnt();
            gp_Vec pOld = new gp_Vec();
            gp_Vec pNew = new gp_Vec();
            gp_Vec tmp1 = new gp_Vec();
            gp_Vec tmp2 = new gp_Vec();
            gp_Vec tmp3 = new gp_Vec();

            bool found = false;
            int i = 0;
            foreach (GeomAdaptor_Curve curve in curves)
            {
                gp_Pnt s = curve.Value(curve.FirstParameter());
                gp_Pnt e = curve.Value(curve.LastParameter());

                SpecialPathPoint newSpecialPoint = new SpecialPathPoint();
                found = false;
                
                //First point
                curve.D1(curve.FirstParameter(), ref point, ref pNew);
                // Tangents are normalized so that the 1e-10 tolerance on Y judges direction rather
                // than parameter speed.
                pNew.Normalize();
                curve.D1(curve.LastParameter(), ref point, ref tmp1);
                tmp1.Normalize();
                // A chain that starts rising starts at a Minimum, and one that starts falling
                // starts at a Maximum. For example, a start tangent of (0.6, 0.8) gives a Minimum.
                if (i == 0)
                {
                    if (Math.Abs(pNew.Y()) > 0.0000000001)
                    {
                        if (pNew.Y() >= -0.0000000001)
                        {
                            newSpecialPoint.Point = s;
                            newSpecialPoint.Type = TypeOfChangingPoint.Minimum;
                            found = true;
                        }
                        else
                        {
                            newSpecialPoint.Point = s;
                            newSpecialPoint.Type = TypeOfChangingPoint.Maximum;
                            found = true;
                        }
                    }
                    else
                    {
                        // A chain made of one horizontal curve still gets a single Minimum at its
                        // start. A chain longer than one curve that starts horizontally gets no
                        // start point.
                        if (curves.Count == 1)
                        {
                            newSpecialPoint.Point = s;
                            newSpecialPoint.Type = TypeOfChangingPoint.Minimum;
                            found = true;
                        }
                    }
                }

                //Points inbetween
                if (i > 0)
                {
                    curves[i - 1].D1(curves[i - 1].LastParameter(), ref point, ref pOld);
                    pOld.Normalize();

                    // When both tangents at the junction are horizontal, the direction is read one
                    // fifth of the way into each curve instead. This is where two curves meet
                    // smoothly on a flat tangent, such as the top of a bump.
                    if (Math.Abs(pOld.Y()) < 0.0000000001 &&
                        Math.Abs(pNew.Y()) < 0.0000000001)
                    {
                        curve.D1(curve.FirstParameter() + (curve.LastParameter() - curve.FirstParameter()) / 5, ref point, ref tmp2);
                        tmp2.Normalize();
                        curves[i - 1].D1(curves[i - 1].LastParameter() - (curves[i - 1].LastParameter() - curves[i - 1].FirstParameter()) / 5, ref point, ref tmp3);
                        tmp3.Normalize();
                        // Both sampled tangents are still flat, so the junction sits on a straight
                        // run and is not a turning point.
                        if (Math.Abs(tmp3.Y()) < 0.0000000001 && Math.Abs(tmp2.Y()) < 0.0000000001)
                        {
                            //Throw the curve away
                            found = false;
                        }
                        else
                        {
                            if (tmp3.Y() >= -0.0000000001 && tmp2.Y() <= 0.0000000001)
                            {
                                newSpecialPoint.Point = s;
                                newSpecialPoint.Type = TypeOfChangingPoint.Maximum;
                                found = true;
                            }
                            else if (tmp3.Y() <= 0.0000000001 && tmp2.Y() >= -0.0000000001)
                            {
                                newSpecialPoint.Point = s;
                                newSpecialPoint.Type = TypeOfChangingPoint.Minimum;
                                found = true;
                            }
                        }
                    }
                    else
                    {
                        // With one tangent flat, the other decides. A flat end followed by a
                        // rising start gives a Minimum. A flat end followed by a falling start
                        // gives a Maximum. Two rising or two falling tangents give nothing.
                        if (pOld.Y() <= 0.0000000001 && pNew.Y() >= -0.0000000001)
                        {
                            newSpecialPoint.Point = s;
                            newSpecialPoint.Type = TypeOfChangingPoint.Minimum;
                            found = true;
                        }
                        else if (pOld.Y() >= -0.0000000001 && pNew.Y() <= 0.0000000001)
                        {
                            newSpecialPoint.Point = s;
                            newSpecialPoint.Type = TypeOfChangingPoint.Maximum;
                            found = true;
                        }
                    }

                    if (found)
                    {
                        // Keeps the list alternating between Maximum and Minimum. makeLists and
                        // purgeFromUpperRawTurningPoint rely on this when they step by one or two
                        // indices.
                        if (result.Count == 0 || result.Count > 0 && newSpecialPoint.Type != result[result.Count - 1].Type)
                        {
                            newSpecialPoint.TypeOfProfile = typeOfProfile;
                            result.Add(newSpecialPoint);
                            newSpecialPoint = new SpecialPathPoint();
                        }
                    }
                    found = false;
                }

                //Arcs are a special case -> Top and bottom of the circle
                switch (curve.GetCurveType())
                {
                    // Arcs are only checked when neither end tangent is flat, because a flat end
                    // tangent already puts the arc's top or bottom at that end.
                    case GeomAbs_CurveType.GeomAbs_Circle:
                        //Is it a maximal or minimal point?
                        if (Math.Abs(pNew.Y()) >= 0.0000000001 &&
                            Math.Abs(tmp1.Y()) >= 0.0000000001)
                        {
                            //Calculate angle
                            double startAngle = geomAdaptorToolCollection.AngleToXAxis(curve.Circle().Location(), s);
                            double endAngle = geomAdaptorToolCollection.AngleToXAxis(curve.Circle().Location(), e);
                            // The start and end angles are swapped when GetCircleDirection returns
                            // 0, so the span always runs from startAngle to endAngle.
                            if ((int)geomAdaptorToolCollection.GetCircleDirection(new GeomAdaptor_Curve(curve.Curve(), curve.FirstParameter(), curve.LastParameter())) == 0)
                            {
                                double h = endAngle;
                                endAngle = startAngle;
                                startAngle = h;
                            }

                            // This unwraps the span so that endAngle is at least startAngle. For
                            // example, start 5.5 and end 0.5 become start 5.5 and end 6.78.
                            while (endAngle < startAngle)
                            {
                                endAngle += 2 * Math.PI;
                            }

                            //Maximum?
                            double pi = Math.PI / 2;
                            // Shifts the top angle π/2 up by whole turns to its first value at or
                            // above startAngle, so the range test works on the unwrapped span. For
                            // example, with start 5.5, π/2 becomes about 7.85.
                            while (pi < startAngle)
                            {
                                pi += 2 * Math.PI;
                            }

                            if (pi >= startAngle - 0.00000001 && pi <= endAngle + 0.00000001)
                            {
                                //Höchster Punkt des Bogens
                                newSpecialPoint.Point = curve.Circle().Location();
                                newSpecialPoint.Point.SetY(newSpecialPoint.Point.Y() + curve.Circle().Radius());
                                newSpecialPoint.Type = TypeOfChangingPoint.Maximum;
                                found = true;
                            }

                            //Minimum?
                            pi = Math.PI + Math.PI / 2;
                            while (pi < startAngle)
                            {
                                pi += 2 * Math.PI;
                            }

                            if (pi >= startAngle - 0.00000001 && pi <= endAngle + 0.00000001)
                            {
                                //Tiefster Punkt des Bogens
                                newSpecialPoint.Point = curve.Circle().Location();
                                newSpecialPoint.Point.SetY(newSpecialPoint.Point.Y() - curve.Circle().Radius());
                                newSpecialPoint.Type = TypeOfChangingPoint.Minimum;
                                found = true;
                            }
                        }
                        break;
                    default:
                        break;
                }

                // The chain start point and arc extremum points are added here without the
                // alternation check.
                if (found)
                {
                    newSpecialPoint.TypeOfProfile = typeOfProfile;
                    result.Add(newSpecialPoint);
                    newSpecialPoint = new SpecialPathPoint();
                }


                //last point
                if (i == curves.Count - 1 && Math.Abs(tmp1.Y()) > 0.0000000001)
                {
                    if (tmp1.Y() >= -0.0000000001)
                    {
                        newSpecialPoint.Point = e;
                        newSpecialPoint.Type = TypeOfChangingPoint.Maximum;
                        newSpecialPoint.TypeOfProfile = typeOfProfile;
                        result.Add(newSpecialPoint);
                    }
                    else
                    {
                        newSpecialPoint.Point = e;
                        newSpecialPoint.Type = TypeOfChangingPoint.Minimum;
                        newSpecialPoint.TypeOfProfile = typeOfProfile;
                        result.Add(newSpecialPoint);
                    }
                }
                i++;
            }
            
            return result;
        }

        /// <summary>
        /// Merges the turning points into the X and Y orderings and fixes the horizontal span and
        /// the vertical band. It then builds the sections, starting from the first raw Maximum. For
        /// each section it produces the horizontal lines, their intersections, and one segment per
        /// line.
        /// </summary>
        private void makeLists()
        {
            //Make list sorted by X axis
            List<SpecialPathPoint> a = new List<SpecialPathPoint>(m_SpecialRawPoints);
            a.AddRange(m_SpecialProfileToGrindPoints);
            m_XList = new List<SpecialPathPoint>(a.OrderBy(item => item.Point.X()));
            m_YList = new List<SpecialPathPoint>(a.OrderByDescending(item => item.Point.Y()));

            // m_MaxX uses the end of each chain's last curve. With the second constructor, the
            // start points keep their gp_Pnt defaults at the origin.
            m_MinX = Math.Min(m_StartPointRaw.X(), m_StartPointProfile.X());
            m_MaxX = Math.Max(m_RawProfile[m_RawProfile.Count - 1].Value(m_RawProfile[m_RawProfile.Count - 1].LastParameter()).X(), m_ProfileToGrind[m_ProfileToGrind.Count - 1].Value(m_ProfileToGrind[m_ProfileToGrind.Count - 1].LastParameter()).X());
            m_StartYMax = m_StartPointRaw.Y();
            m_StartYMin = m_StartPointProfile.Y();

            List<Section> sections = new List<Section>();

            //Start with first upper turning point. (Rough trajectory)
            SpecialPathPoint current = m_SpecialRawPoints.First(item => item.Type == TypeOfChangingPoint.Maximum);
            purgeFromUpperRawTurningPoint(sections, current);

            //Calculate Row List
            m_PurgeLines = new List<List<GeomAdaptor_Curve>>();
            foreach (Section section in sections)
            {
                string text = section.Start.TypeOfProfile.ToString() + " ";
                // Writes each section's endpoints to the console as the profile kind and the index
                // of that point in its own turning-point list.
                text += section.Start.TypeOfProfile == TypeOfProfile.Raw ? m_SpecialRawPoints.IndexOf(section.Start).ToString() : m_SpecialProfileToGrindPoints.IndexOf(section.Start).ToString() + "\t";
                text += section.End.TypeOfProfile.ToString() + " ";
                text += section.End.TypeOfProfile == TypeOfProfile.Raw ? m_SpecialRawPoints.IndexOf(section.End).ToString() : m_SpecialProfileToGrindPoints.IndexOf(section.End).ToString() + "\t";
                Console.WriteLine(text);
                
                List<GeomAdaptor_Curve> sectionPath = new List<GeomAdaptor_Curve>();
                List<GeomAdaptor_Curve> lines = getHorizontalLines(section);
                foreach (GeomAdaptor_Curve hLine in lines)
                {
                    // A line with no usable segment adds null to the section's path.
                    sectionPath.Add(getLine(section, intersectionPoints(hLine)));
                }
                m_PurgeLines.Add(sectionPath);
            }
        }

        /// <summary>
        /// Creates one section per raw Maximum and walks the rest by recursion. The section runs
        /// from the raw Maximum down to the next raw Minimum. If a profile turning point lies
        /// between them in height and to the left of that Minimum, the section ends at the highest
        /// such profile point instead, and left and right profile sections are spawned from it.
        /// </summary>
        private void purgeFromUpperRawTurningPoint(List<Section> sections, SpecialPathPoint current)
        {
            Section section = new Section();
            section.Start = current;

            int i = m_SpecialRawPoints.IndexOf(current);

            if (i < m_SpecialRawPoints.Count - 1)
            {
                // Because the list alternates, the entry after a Maximum is the next lower raw
                // turning point.
                SpecialPathPoint lowerTurningRaw = m_SpecialRawPoints[m_SpecialRawPoints.IndexOf(current) + 1];
                
                SpecialPathPoint upperTurningProfile;
                if (i == 0)
                {
                    // Because m_YList is sorted by descending Y, this picks the highest profile
                    // point strictly between the two raw heights and left of the raw Minimum. The
                    // two branches use the same filter.
                    upperTurningProfile = m_YList.FirstOrDefault(item => item.TypeOfProfile == TypeOfProfile.Profile &&
                        item.Point.Y() < current.Point.Y() &&
                        item.Point.Y() > lowerTurningRaw.Point.Y() &&
                        item.Point.X() < lowerTurningRaw.Point.X());
                }
                else
                {
                    upperTurningProfile = m_YList.FirstOrDefault(item => item.TypeOfProfile == TypeOfProfile.Profile &&
                        item.Point.Y() < current.Point.Y() &&
                        item.Point.Y() > lowerTurningRaw.Point.Y() &&
                        item.Point.X() < lowerTurningRaw.Point.X());
                }

                if (upperTurningProfile == null)
                {
                    section.End = lowerTurningRaw;
                    sections.Add(section);
                    //Proceed to the next upper RAW Point
                }
                else
                {
                    section.End = upperTurningProfile;
                    sections.Add(section);

                    purgeFromUpperProfileTurningPointLeft(sections, upperTurningProfile);
                    purgeFromUpperProfileTurningPointRight(sections, upperTurningProfile, lowerTurningRaw);
                    //Proceed to the next upper RAW Point
                }
            }
            else
            {
                // After the last raw point there is no raw Minimum, so the section ends at the
                // highest profile point below it. The right branch then gets no raw limit.
                SpecialPathPoint upperTurningProfile = m_YList.FirstOrDefault(item => item.TypeOfProfile == TypeOfProfile.Profile &&
                    item.Point.Y() < current.Point.Y());
                section.End = upperTurningProfile;
                sections.Add(section);

                purgeFromUpperProfileTurningPointLeft(sections, upperTurningProfile);
                purgeFromUpperProfileTurningPointRight(sections, upperTurningProfile, null);
                //Done
            }

            // Stepping by two moves to the next raw Maximum. For example, raw points Max0, Min1,
            // Max2, Min3 produce sections starting at Max0 and Max2.
            if (i + 2 < m_SpecialRawPoints.Count)
            {
                purgeFromUpperRawTurningPoint(sections, m_SpecialRawPoints[i + 2]);
            }
        }


        /// <summary>
        /// Starting from a profile point, looks for the highest profile point below it and to its
        /// left. If no raw point lies between them in X below that candidate's height, and the
        /// candidate is a Maximum, the section ends there and the walk recurses from the candidate.
        /// Otherwise the section ends at the previous profile turning point. Nothing is added for
        /// the first profile point.
        /// </summary>
        private void purgeFromUpperProfileTurningPointLeft(List<Section> sections, SpecialPathPoint current)
        {
            Section section = new Section();
            section.Type = Section.SectionType.UpperProfileTurningLeft;
            section.Start = current;

            int i = m_SpecialProfileToGrindPoints.IndexOf(current);

            if (i > 0)
            {
                SpecialPathPoint upperTurningProfile = m_YList.FirstOrDefault(item => item.TypeOfProfile == TypeOfProfile.Profile &&
                    item.Point.Y() < current.Point.Y() &&
                    item.Point.X() < current.Point.X());

                bool operate = true;
                //Check if there are attractors inbetween
                //yes : Stop here set it as end point and start with upper profile turning point right
                //no : Move horizontally left to the end of the curve
                for (int t = m_XList.IndexOf(upperTurningProfile); t < m_XList.IndexOf(current); t++)
                {
                    if (m_XList[t].TypeOfProfile == TypeOfProfile.Raw &&
                        m_XList[t].Point.Y() < upperTurningProfile.Point.Y())
                    {
                        operate = false;
                        break;
                    }
                }

                if (operate)
                {
                    if (upperTurningProfile.Type == TypeOfChangingPoint.Maximum)
                    {
                        section.End = upperTurningProfile;
                        sections.Add(section);

                        purgeFromUpperProfileTurningPointLeft(sections, upperTurningProfile);
                        purgeFromUpperProfileTurningPointRight(sections, upperTurningProfile, null);
                        //Done
                        return;
                    }
                }
                SpecialPathPoint leftBorder = m_SpecialProfileToGrindPoints[m_SpecialProfileToGrindPoints.IndexOf(current) - 1];
                section.End = leftBorder;
                sections.Add(section);
                //Done
            }
        }

        /// <summary>
        /// Adds one section from a profile turning point to the next one on the right. The section
        /// ends at the given raw lower point instead when that raw point is higher. No section is
        /// added for the last profile point.
        /// </summary>
        private void purgeFromUpperProfileTurningPointRight(List<Section> sections, SpecialPathPoint current, SpecialPathPoint rightLowerTurningRaw)
        {
            Section section = new Section();
            section.Type = Section.SectionType.UpperProfileTurningRight;
            section.Start = current;

            int i = m_SpecialProfileToGrindPoints.IndexOf(current);

            if (i < m_SpecialProfileToGrindPoints.Count - 1)
            {
                SpecialPathPoint nextTurningProfile = m_SpecialProfileToGrindPoints[m_SpecialProfileToGrindPoints.IndexOf(current) + 1];
                if (rightLowerTurningRaw != null && rightLowerTurningRaw.Point.Y() > nextTurningProfile.Point.Y())
                {
                    section.End = rightLowerTurningRaw;
                    sections.Add(section);
                }
                else
                {
                    section.End = nextTurningProfile;
                    sections.Add(section);
                }
            }
        }

        /// <summary>
        /// Produces lines at lowerBorder + j·m_PurgeAmount for j = 0 to ceil(height / amount) - 1,
        /// each spanning m_MinX to m_MaxX at Z = 0. A section that starts on the profile also gets
        /// a line at its top. For example, Y from 7.5 to 10 with amount 1 gives lines at 7.5, 8.5
        /// and 9.5, plus 10 for a profile start. The list is reversed so the highest line comes
        /// first.
        /// </summary>
        private List<GeomAdaptor_Curve> getHorizontalLines(Section section)
        {
            double upperBorder = Math.Max(section.Start.Point.Y(), section.End.Point.Y());
            double lowerBorder = Math.Min(section.Start.Point.Y(), section.End.Point.Y());
            int i = (int)Math.Ceiling((upperBorder - lowerBorder) / m_PurgeAmount);
            List<GeomAdaptor_Curve> result = new List<GeomAdaptor_Curve>();
            for (int j = 0; j < i; j++)
            {
                result.Add(new BRepAdaptor.BRepAdaptor_Curve(new BRepBuilderAPI.BRepBuilderAPI_MakeEdge(new gp_Pnt(m_MinX, lowerBorder + j * m_PurgeAmount, 0), new gp_Pnt(m_MaxX, lowerBorder + j * m_PurgeAmount, 0)).Edge()).Curve());
            }
            if (section.Start.TypeOfProfile == TypeOfProfile.Profile)
            {
                result.Add(new BRepAdaptor.BRepAdaptor_Curve(new BRepBuilderAPI.BRepBuilderAPI_MakeEdge(new gp_Pnt(m_MinX, upperBorder, 0), new gp_Pnt(m_MaxX, upperBorder, 0)).Edge()).Curve());
            }
            result.Reverse();
            return result;
        }

        /// <summary>
        /// Intersects one horizontal line with the raw, profile and tool-corrected contours and
        /// tags each hit with its source. It returns the hits sorted by X, padded with the line's
        /// own endpoints. Pairs of consecutive non-tool hits then bound stretches that lie inside
        /// or outside the region.
        /// </summary>
        private List<IntersectionPoint> intersectionPoints(GeomAdaptor_Curve curve)
        {
            List<IntersectionPoint> intersectionPoints = new List<IntersectionPoint>();
            GeomAdaptorToolCollection geomToolCollection = new GeomAdaptorToolCollection();

            List<double> intersections = geomToolCollection.IntersectionCurveWithContour(curve, m_RawProfile);
            foreach (double i in intersections)
            {
                intersectionPoints.Add(new IntersectionPoint(curve.Value(i), TypeOfProfile.Raw));
            }

            intersections = geomToolCollection.IntersectionCurveWithContour(curve, m_ProfileToGrind);
            foreach (double i in intersections)
            {
                intersectionPoints.Add(new IntersectionPoint(curve.Value(i), TypeOfProfile.Profile));
            }

            intersections = geomToolCollection.IntersectionCurveWithContour(curve, m_ToolCorrectedProfileToGrind);
            foreach (double i in intersections)
            {
                intersectionPoints.Add(new IntersectionPoint(curve.Value(i), TypeOfProfile.ToolOffset));
            }


            intersectionPoints = new List<IntersectionPoint>(intersectionPoints.OrderBy(item => item.Point.X()));

            // The line's endpoints are added as Raw points unless a hit already coincides with
            // them within 1e-10. The pairing in getLine then starts and ends on the line's extent.
            if (intersectionPoints.Count == 0 || !intersectionPoints[0].Point.IsEqual(curve.Value(curve.FirstParameter()), 10e-11))
            {
                intersectionPoints.Insert(0, new IntersectionPoint(curve.Value(curve.FirstParameter()), TypeOfProfile.Raw));
            }

            if (!intersectionPoints[intersectionPoints.Count - 1].Point.IsEqual(curve.Value(curve.LastParameter()), 10e-11))
            {
                intersectionPoints.Add(new IntersectionPoint(curve.Value(curve.LastParameter()), TypeOfProfile.Raw));
            }

            // Points outside the Y band from m_StartYMin to m_StartYMax are dropped. The break
            // stops after the first removal, so at most one point is removed per call.
            for (int i = 0; i < intersectionPoints.Count; i++)
            {
                if (intersectionPoints[i].Point.Y() < m_StartYMin - 0.0000000001 ||
                    intersectionPoints[i].Point.Y() > m_StartYMax + 0.0000000001)
                {
                    intersectionPoints.RemoveAt(i);
                    i--;
                    break;
                }
            }

            return intersectionPoints;
        }

        /// <summary>
        /// Picks one pair of consecutive raw or profile intersections according to the section
        /// type, using the section start X as the reference. It then trims the pair: an end on the
        /// profile is moved to the nearest tool-offset hit on its left. Raw ends are pulled left by
        /// the peak offsets. The result is returned as a line, or null when nothing is found or
        /// both ends coincide.
        /// </summary>
        private GeomAdaptor_Curve getLine(Section section, List<IntersectionPoint> points)
        {
            double m_Deviance = 10e-11;

            IntersectionPoint start = new IntersectionPoint();
            IntersectionPoint end = new IntersectionPoint();

            // Tool-offset hits are removed before pairing, so indices here count only raw and
            // profile crossings.
            List<IntersectionPoint> pnts = new List<IntersectionPoint>(points.Where(item => item.Type != TypeOfProfile.ToolOffset));

            bool hasFound = false;
            try
            {
                switch (section.Type)
                {
                    case Section.SectionType.UpperRawTurning:
                        // For UpperRawTurning, pairs are (0,1), (2,3) and so on. The first pair
                        // whose right end is at or past the section start is taken.
                        for (int i = 1; i < pnts.Count; i += 2)
                        {
                            if (pnts[i].Point.X() >= section.Start.Point.X() - m_Deviance &&
                                i > 0)
                            {
                                start = pnts[i - 1];
                                end = pnts[i];
                                hasFound = true;
                                break;
                            }
                        }
                        break;
                    case Section.SectionType.UpperProfileTurningLeft:
                        // For the left case, the first even index at or past the start marks the
                        // boundary, and the pair just before it, (i-2, i-1), is taken.
                        for (int i = 0; i < pnts.Count; i += 2)
                        {
                            if (pnts[i].Point.X() >= section.Start.Point.X() - m_Deviance &&
                                i > 1)
                            {
                                start = pnts[i - 2];
                                end = pnts[i - 1];
                                hasFound = true;
                                break;
                            }
                        }
                        break;
                    case Section.SectionType.UpperProfileTurningRight:
                        // For the right case, the first pair (i, i+1) whose left end is at or past
                        // the start is taken.
                        for (int i = 0; i < pnts.Count; i += 2)
                        {
                            if (pnts[i].Point.X() >= section.Start.Point.X() - m_Deviance &&
                                i < pnts.Count - 1)
                            {
                                start = pnts[i];
                                end = pnts[i + 1];
                                hasFound = true;
                                break;
                            }
                        }
                        break;
                }
            }
            catch
            {
                // Any exception raised while selecting the pair is replaced by this generic
                // exception.
                throw new Exception("Inconsitence in intersection points");
            }

            #region tool center as end/start point
            
            // Indices are looked up in the unfiltered list, so the tool-offset hits are visible
            // again here.
            int startIndex = points.IndexOf(start);
            int endIndex = points.IndexOf(end);

            IntersectionPoint before = start;
            IntersectionPoint after = end;
            
            //start as profile point
            if (start.Type == TypeOfProfile.Profile && startIndex > 0)
            {
                // The empty loop body is intended: the condition itself steps left until it
                // reaches a ToolOffset hit or index 0.
                while(points[--startIndex].Type != TypeOfProfile.ToolOffset && startIndex > 0)
                {

                }
                before = points[startIndex];
            }

            //end as profile point
            if (end.Type == TypeOfProfile.Profile && endIndex > 0)
            {
                // The end point is also searched to the left, so after becomes the nearest
                // tool-offset hit left of the end.
                while(points[--endIndex].Type != TypeOfProfile.ToolOffset && endIndex > 0)
                {

                }
                after = points[endIndex];
            }
            #endregion

            if (hasFound)
            {
                // When both ends lie on the profile, they are swapped for their tool-offset
                // neighbours, and the raw-raw branch below then handles them.
                if (start.Type == TypeOfProfile.Profile && end.Type == TypeOfProfile.Profile)
                {
                    start = before;
                    end = after;
                }
                
                if (start.Type == TypeOfProfile.Profile)
                {
                    if (end.Type == TypeOfProfile.Raw)
                    {
                        //Peak needed?
                        if (end.Point.X() > before.Point.X() + m_LeftPeakOffset + m_DistanceBetweenPeaks)
                        {
                            end.Point.SetX(end.Point.X() - m_LeftPeakOffset - m_DistanceBetweenPeaks);
                        }
                        else if (before.Point.X() + m_LeftPeakOffset < end.Point.X())
                        {
                            end.Point.SetX(end.Point.X() - m_LeftPeakOffset);
                        }
                        else
                        {
                            end.Point = before.Point.MakeCopy();
                            end.Point.SetX(end.Point.X() - 0.0001);
                        }
                    }
                    start = before;
                }
                else if (end.Type == TypeOfProfile.Profile)
                {
                    if (start.Type == TypeOfProfile.Raw)
                    {
                        // Raw start with profile end: a start left of after is pulled 5 further
                        // left. A start within 18 right of after is pulled 18 left. Any other
                        // start is placed just left of after.
                        if (start.Point.X() < after.Point.X())
                        {
                            start.Point.SetX(start.Point.X()- m_LeftPeakOffset);
                        }
                        else if (after.Point.X() + m_LeftPeakOffset + m_DistanceBetweenPeaks > start.Point.X())
                        {
                            start.Point.SetX(start.Point.X() - m_LeftPeakOffset - m_DistanceBetweenPeaks);
                        }
                        else
                        {
                            start.Point = after.Point.MakeCopy();
                            start.Point.SetX(start.Point.X() - 0.0001);
                        }
                    }
                    end = after;
                }
                else
                {
                    if (start.Type == TypeOfProfile.Raw)
                    {
                        // A raw start is pulled left by 5 unless it is the line's first point and
                        // lies no higher than m_StartYMax.
                        if (!start.Equals(points[0]) || start.Point.Y() > m_StartYMax)
                        {
                            start.Point.SetX(start.Point.X() - m_LeftPeakOffset);
                        }
                    }

                    if (end.Type == TypeOfProfile.Raw)
                    {
                        // A raw end is pulled left by 18 when the segment is wider than 18.
                        // Otherwise, with a raw start, the end still moves 18 left and the start
                        // keeps its previous distance from start + 5 to the end. For example,
                        // start 10 and end 20 give ax = 5, end 2 and start -3.
                        if (Math.Max(start.Point.X(), end.Point.X()) - Math.Min(start.Point.X(), end.Point.X()) >
                            m_LeftPeakOffset + m_DistanceBetweenPeaks)
                        {
                            end.Point.SetX(end.Point.X() - m_LeftPeakOffset - m_DistanceBetweenPeaks);
                        }
                        else if (start.Type == TypeOfProfile.Raw)
                        {
                            double ax = end.Point.X() - (start.Point.X() + m_LeftPeakOffset);
                            end.Point.SetX(end.Point.X() - m_LeftPeakOffset - m_DistanceBetweenPeaks);
                            start.Point.SetX(end.Point.X() - ax);
                        }
                    }
                }

                // A segment collapsed to one point within 1e-10 is skipped, and null is returned.
                if (!start.Point.IsEqual(end.Point, 0.0000000001))
                {
                    return new BRepAdaptor.BRepAdaptor_Curve(new BRepBuilderAPI.BRepBuilderAPI_MakeEdge(start.Point, end.Point).Edge()).Curve();
                }
            }
            return null;
        }
        #endregion
    }
}
