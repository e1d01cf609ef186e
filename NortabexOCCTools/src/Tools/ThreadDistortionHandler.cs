/*
 * Produces a distorted copy of a curve profile using ThreadDistortion. The curves are put in
 * open-contour order and sampled into points. The X/Y pairs go to ThreadDistortion together with
 * core diameter, pitch, wheel diameter and the inner-grinding flag, and the results come back as
 * points on Z = 0. GetSimplifiedDistortedProfile turns those points back into curves. Collinear
 * runs become single lines. Other runs are fitted with B-splines tied to the neighbouring lines
 * and converted to arcs and lines. Everything is then re-sorted, and neighbouring near-collinear
 * lines are merged. Both public methods replace the stored curve list with its sorted order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GeomAdaptor;
using gp;
using Nortabex.ToolCollection.TCGrinding;
using Nortabex.ToolCollection.TCMath;
using Nortabex.OCCTools.Collections;
using Geom;
using Adaptor3d;

namespace Nortabex.OCCTools.Tools
{
    /// <summary>
    /// Fields are read when a public method runs, so the setters can be used between calls to
    /// change the next result.
    /// </summary>
    public class ThreadDistortionHandler
    {
        private double _coreDiameter;
        private double _pitch;
        private double _wheelDiameter;
        private bool _innerGrinding;
        /// <summary>
        /// Passed to SplitToPoints in GetDistortedProfile, this value and _segmentHeight set how
        /// the curves are sampled.
        /// </summary>
        private double _segmentWidth = 0.01;
        private double _segmentHeight = 0.000001;
        /// <summary>
        /// Replaced by its SortedContour order by either public method, and reused in that order
        /// afterwards.
        /// </summary>
        private List<GeomAdaptor_Curve> _profile;

        /// <summary>
        /// Keeps the caller's list reference until a public method swaps in the sorted list.
        /// </summary>
        public ThreadDistortionHandler(List<GeomAdaptor_Curve> profile, double coreDiameter, double pitch, double wheelDiameter, bool innerGrinding)
        {
            _profile = profile;
            _coreDiameter = coreDiameter;
            _pitch = pitch;
            _wheelDiameter = wheelDiameter;
            _innerGrinding = innerGrinding;
        }

        #region properties

        public double SegmentHeight
        {
            get { return _segmentHeight; }
            set { _segmentHeight = value; }
        }

        public double SegmentWidth
        {
            get { return _segmentWidth; }
            set { _segmentWidth = value; }
        }

        public double CoreDiameter
        {
            get { return _coreDiameter; }
            set { _coreDiameter = value; }
        }

        public double Pitch
        {
            get { return _pitch; }
            set { _pitch = value; }
        }

        public double WheelDiameter
        {
            get { return _wheelDiameter; }
            set { _wheelDiameter = value; }
        }

        public bool InnerGrinding
        {
            get { return _innerGrinding; }
            set { _innerGrinding = value; }
        }
        #endregion

        /// <summary>
        /// Samples the sorted curves, keeps the samples in Profile, then distorts them. The
        /// samples' Z is dropped on the way in and set to 0 on the way out, so the result lies in
        /// the XY plane.
        /// </summary>
        public List<gp_Pnt> GetDistortedProfile()
        {
            _profile = new SortContour(_profile, TypeOfContour.Open).SortedContour;
            SplitToPoints splitter = new SplitToPoints(_profile, _segmentHeight, _segmentWidth);
            List<Point2D> profile = new List<Point2D>();
            // Profile stays null until this method has run once.
            Profile = splitter.Points;

            for (int i = 0; i < splitter.Points.Count; i++)
            {
                // ThreadDistortion works on Point2D, so only X and Y of each sample are passed.
                profile.Add(new Point2D(splitter.Points[i].X(), splitter.Points[i].Y()));
            }

            ThreadDistortion distortion = new ThreadDistortion(profile, _coreDiameter, _pitch, WheelDiameter, _innerGrinding);
            // Count and order of the output come from ThreadDistortion; the loop below only lifts
            // the points back to gp_Pnt.
            List<Point2D> distroted = distortion.GetDistoredProfile();

            List<gp_Pnt> res = new List<gp_Pnt>();
            for(int i = 0; i < distroted.Count;i++)
            {
                res.Add(new gp_Pnt(distroted[i].X, distroted[i].Y, 0));
            }
            return res;

        }

        /// <summary>
        /// Undistorted sample points from the most recent GetDistortedProfile call.
        /// </summary>
        public List<gp_Pnt> Profile { get; private set; }
        
        /// <summary>
        /// angtol is compared with gp_Vec.Angle, which is in radians; segments whose directions
        /// differ by less than it count as collinear. With fewer than three distinct points the
        /// scan loop never runs, so no straight or curved piece is built.
        /// </summary>
        public List<GeomAdaptor_Curve> GetSimplifiedDistortedProfile(double angtol = 1.7453292519943298e-06)
        {
            _profile = new SortContour(_profile, TypeOfContour.Open).SortedContour;
            List<GeomAdaptor_Curve> simplified = new List<GeomAdaptor_Curve>();

            List<gp_Pnt> points = GetDistortedProfile();
            gpToolCollection tools = new gpToolCollection();
            // Equal points would give zero-length vectors, for which the angle tests below are
            // undefined.
            points = tools.RemoveEqualPoints(points);
            gp_Vec vec1, vec2;
            int i = 0;
            // For each closed curved run, the number of lines emitted before it: the line at
            // index-1 precedes the run and the line at index follows it.
            List<int> indicies = new List<int>();
            List<List<gp_Pnt>> nonStraightParts = new List<List<gp_Pnt>>();
            // Curved run being collected; it is closed when a straight line starts or the tail is
            // reached.
            List<gp_Pnt> nonStraightPart = new List<gp_Pnt>();
            // Each pass starts at point i, saved in temp. It either emits one line over a
            // collinear run or adds point temp to the curved run.
            while (i < points.Count - 2)
            {
                int temp = i;
                vec1 = new gp_Vec(points[temp], points[temp + 1]);
                // Walks forward while segment i keeps vec1's direction, stopping at the first
                // turning segment or at the last segment (index Count-2).
                do
                {
                    i++;
                    vec2 = new gp_Vec(points[i], points[i + 1]);
                }
                while (i < points.Count - 2 && vec1.Angle(vec2) < angtol);
                // After two or more collinear segments, steps back one point. Trace: segments 0–2
                // collinear and segment 3 turning stops at i = 3 and steps back to i = 2. A line
                // from point 0 to point 2 is emitted, and the next pass starts at point 2.
                if (i < points.Count - 2 && i - temp > 1)
                {
                    i--;
                }
                // The scan hit the last segment. The tail from temp is either one line or curved,
                // and both branches leave i at Count-2 or beyond, ending the loop.
                if (i == points.Count - 2)
                {
                    // The do-while stops at the last segment without testing it, so its direction
                    // is tested here.
                    if (vec1.Angle(vec2) < angtol)
                    {
                        if (nonStraightPart.Count > 0)
                        {
                            // A pending curved run ends at the start point of the line that
                            // follows it.
                            nonStraightPart.Add(points[temp]);
                            indicies.Add(simplified.Count);
                            nonStraightParts.Add(nonStraightPart);
                            nonStraightPart = new List<gp_Pnt>();
                        }
                        // Jumps to the last point so the line reaches the end of the contour.
                        i = points.Count - 1;
                        simplified.Add(new BRepAdaptor.BRepAdaptor_Curve(new BRepBuilderAPI.BRepBuilderAPI_MakeEdge(points[temp], points[i]).Edge()).Curve());
                    }
                    else 
                    {
                        // Even if some segments after temp were collinear, the whole tail from
                        // temp joins the curved run.
                        for (int j = temp; j < points.Count; j++)
                        {
                            nonStraightPart.Add(points[j]);
                        }
                        indicies.Add(simplified.Count);
                        nonStraightParts.Add(nonStraightPart);
                        nonStraightPart = new List<gp_Pnt>();
                    }
                }
                else if (vec1.Angle(new gp_Vec(points[temp + 1], points[temp + 2])) < angtol)
                {
                    // Reached when segment temp+1 follows vec1, i.e. at least two collinear
                    // segments were found.
                    if (nonStraightPart.Count > 0)
                    {
                        nonStraightPart.Add(points[temp]);
                        indicies.Add(simplified.Count);
                        nonStraightParts.Add(nonStraightPart);
                        nonStraightPart = new List<gp_Pnt>();
                    }
                    simplified.Add(new BRepAdaptor.BRepAdaptor_Curve(new BRepBuilderAPI.BRepBuilderAPI_MakeEdge(points[temp], points[i]).Edge()).Curve());                    
                }
                else
                {
                    // A turning segment adds only point temp; the next pass starts at temp + 1.
                    nonStraightPart.Add(points[temp]);
                }
            }
            // One curve list per curved run, in the same order as nonStraightParts.
            List<List<GeomAdaptor_Curve>> nonStraightLines = convertNonStraightPartsToArcs(nonStraightParts, indicies, simplified);
            
            List<GeomAdaptor_Curve> all = new List<GeomAdaptor_Curve>();
            all.AddRange(simplified);
            foreach (List<GeomAdaptor_Curve> curveList in nonStraightLines)
            {
                all.AddRange(curveList);
            }

            // Lines and curved pieces were concatenated by kind rather than by position, so the
            // contour order is restored here before lines are merged.
            SortContour sorter = new SortContour(all, TypeOfContour.Open);
            all = sorter.SortedContour;

            List<GeomAdaptor_Curve> connected = connectElements(all);
            

            return connected;
        }

        /// <summary>
        /// Fits a B-spline through each curved run and moves its ends onto the neighbouring lines'
        /// end points and tangents with tolerance 1e-05. It then converts the spline to arcs and
        /// lines with tolerance 0.0005. A run whose conversion reports an error adds an empty list.
        /// </summary>
        private List<List<GeomAdaptor_Curve>> convertNonStraightPartsToArcs(List<List<gp_Pnt>> nonStraightParts, List<int> nonStraightIndicies, List<GeomAdaptor_Curve> straightParts)
        {
            List<List<GeomAdaptor_Curve>> res = new List<List<GeomAdaptor_Curve>>();
            GeomToolCollection gTools = new GeomToolCollection();
            for (int i = 0; i < nonStraightParts.Count; i++)
            {
                GeomAdaptor_Curve prevLine = null, nextLine = null;
                Geom_BSplineCurve spline = gTools.MakeSpline(nonStraightParts[i], false, true);
                gp_Pnt point = new gp_Pnt();
                gp_Vec vec = new gp_Vec();
                int status = 0;
                if (nonStraightIndicies[i] != 0) // First nonstraight is not first in contour
                {
                    prevLine = straightParts[nonStraightIndicies[i] - 1];
                    prevLine.D1(prevLine.LastParameter(), ref point, ref vec);
                    spline.MovePointAndTangent(spline.FirstParameter(), point, vec, 1e-05, -1, 0, ref status); 
                }
                // An index equal to the line count means no line follows the run.
                if (nonStraightIndicies[i] < straightParts.Count)
                {
                    nextLine = straightParts[nonStraightIndicies[i]];
                    nextLine.D1(nextLine.FirstParameter(), ref point, ref vec);
                    spline.MovePointAndTangent(spline.LastParameter(), point, vec, 1e-05, 0, -1, ref status);
                }
                else
                {
                    point = nonStraightParts[i].Last();
                    // With no following line, the end is pinned to the run's last point with a
                    // tangent along +X.
                    vec = new gp_Vec(1, 0, 0);
                    spline.MovePointAndTangent(spline.LastParameter(), point, vec, 1e-05, 0, -1, ref status);
                }
                TopoDS.TopoDS_Edge edge1 = new BRepBuilderAPI.BRepBuilderAPI_MakeEdge(spline).Edge();


                ConverterSplineToArcsAndLines coner1 = new ConverterSplineToArcsAndLines(new BRepAdaptor.BRepAdaptor_Curve(edge1).Curve(), 0.0005);

                List<GeomAdaptor_Curve> connected = new List<GeomAdaptor_Curve>();
                if (coner1.Error == ConverterSplineToArcsAndLines.ConversionError.NoError)
                {
                    foreach (GeomAdaptor_Curve convert in coner1.ConvertedSpline)
                    {
                        if (convert.GetCurveType() == GeomAbs.GeomAbs_CurveType.GeomAbs_Circle)//if arc, check whether the sag height is not to large
                        {
                            // Sag height is r(1 - cos(Δ/2)), where Δ is the circle's parameter
                            // span in radians. For r = 10 and Δ = 0.0008 it is about 8e-7, below
                            // 1e-06, so the arc becomes its chord. For Δ = 0.001 it is about
                            // 1.25e-6, and the arc is kept.
                            double sagHeight = convert.Circle().Radius() * (1 - Math.Cos((convert.LastParameter() - convert.FirstParameter()) / 2.0));
                            if (sagHeight < 1e-06)
                            {
                                connected.Add(new BRepAdaptor.BRepAdaptor_Curve(new BRepBuilderAPI.BRepBuilderAPI_MakeEdge(convert.Value(convert.FirstParameter()), convert.Value(convert.LastParameter())).Edge()).Curve());
                            }
                            else
                            {
                                connected.Add(convert);
                            }
                        }
                        else
                        {
                            connected.Add(convert);
                        }
                    }
                }
                res.Add(connected);
            }
            return res;
        }

        /// <summary>
        /// Merges consecutive line pieces into one line while every interior joint lies within
        /// 0.0003 of the chord from the run's first to last point. Arcs are copied unchanged. The
        /// curves must already be in contour order, because a run is tracked only through one start
        /// point and each piece's end point.
        /// </summary>
        private List<GeomAdaptor_Curve> connectElements(List<GeomAdaptor_Curve> curves)
        {
            List<GeomAdaptor_Curve> connected = new List<GeomAdaptor_Curve>();
            List<gp_Pnt> points = new List<gp_Pnt>();
            bool isLine = false;
            Trigonometry tri = new Trigonometry();
            for (int i = 0; i < curves.Count; i++)
            {
                if (curves[i].GetCurveType() == GeomAbs.GeomAbs_CurveType.GeomAbs_Circle)
                {
                    if (isLine)
                    {
                        // An arc closes the pending line run, which becomes a single chord.
                        connected.Add(new BRepAdaptor.BRepAdaptor_Curve(new BRepBuilderAPI.BRepBuilderAPI_MakeEdge(points[0], points[points.Count - 1]).Edge()).Curve());
                        isLine = false;
                    }
                    connected.Add(curves[i]);
                }
                else
                {
                    // First line of a new run: remember its start and end, then move on.
                    if (!isLine)
                    {
                        isLine = true;
                        points = new List<gp_Pnt>();
                        points.Add(curves[i].Value(curves[i].FirstParameter()));
                        points.Add(curves[i].Value(curves[i].LastParameter()));
                        continue;
                    }
                    // Extend the run with this line's end and measure the interior joints against
                    // the new chord.
                    points.Add(curves[i].Value(curves[i].LastParameter()));

                    double maxDist = 0;
                    for (int j = 1; j < points.Count - 1; j++)
                    {
                        double dist = tri.GetDistancePointLine(new Point3D(points[0].X(), points[0].Y(), points[0].Z()),
                            new Point3D(points[points.Count - 1].X(), points[points.Count - 1].Y(), points[points.Count - 1].Z()),
                            new Point3D(points[j].X(), points[j].Y(), points[j].Z()));
                        if (dist > maxDist) maxDist = dist;
                    }

                    if (maxDist > 0.0003)
                    {
                        if (points.Count == 3)
                        {
                            connected.Add(curves[i]);
                        }
                        // The run before this line had two or more pieces; it becomes one line
                        // ending at the point before this line's end.
                        if (points.Count > 3)
                        {
                            connected.Add(new BRepAdaptor.BRepAdaptor_Curve(new BRepBuilderAPI.BRepBuilderAPI_MakeEdge(points[0], points[points.Count - 2]).Edge()).Curve());
                        }
                        // Step back so this curve is processed again and starts a new run.
                        i--;
                        points = new List<gp_Pnt>();
                        isLine = false;
                    }
                }
             }
             // Flush a line run still open after the last curve.
             if (isLine)
             {
                 connected.Add(new BRepAdaptor.BRepAdaptor_Curve(new BRepBuilderAPI.BRepBuilderAPI_MakeEdge(points[0], points[points.Count - 1]).Edge()).Curve());
             }

             return connected;
        }
    }
}
