/*
 * Turns a thread profile given as curves into distorted points, and then into a simplified chain
 * of lines and arcs. GetDistortedProfile sorts the stored curves, samples them, runs
 * AdvancedThreadDistortion on the samples and derives one output point from each wheel rotation
 * point and wheel radius. GetSimplifiedDistortedProfile cuts those points into straight runs,
 * which become lines, and other runs, which become splines that are fitted to the neighbouring
 * lines and converted to arcs and lines. Everything is then re-sorted and nearly collinear lines
 * are joined by connectElements.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Nortabex.ToolCollection.TCGrinding;
using Nortabex.ToolCollection.TCMath;
using gp;
using GeomAbs;
using GeomAdaptor;
using Geom;
using TopoDS;
using Standard;
using BRepBuilderAPI;
using BRepAdaptor;

namespace Nortabex.OCCTools.Tools
{
    public class AdvancedThreadDistortionHandler
    {
        /// <summary>
        /// Input curves; each public method replaces them with their sorted open contour, so later
        /// calls start from the sorted form.
        /// </summary>
        List<GeomAdaptor_Curve> _profile;
        double _coreDiameter;
        double _pitch;
        bool _innerGrinding;
        /// <summary>
        /// Both sampling values go to SplitToPoints as (height, width); changes made through the
        /// properties only affect later calls.
        /// </summary>
        double _segmentWidth = 0.002;
        double _segmentHeight = 0.000001;

        public AdvancedThreadDistortionHandler(List<GeomAdaptor_Curve> profile, double coreDiameter, double pitch, bool innerGrinding)
        {
            _profile = profile;
            _coreDiameter = coreDiameter;
            _pitch = pitch;
            _innerGrinding = innerGrinding;           
        }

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

        public bool InnerGrinding
        {
            get { return _innerGrinding; }
            set { _innerGrinding = value; }
        }

        /// <summary>
        /// Returns one point per wheel radius entry rather than the distorted samples themselves,
        /// sets Profile to the undistorted samples and writes the distortion time to the console.
        /// </summary>
        public List<gp_Pnt> GetDistortedProfile()
        {
            _profile = new SortContour(_profile,TypeOfContour.Open).SortedContour;
            SplitToPoints converter = new SplitToPoints(_profile, _segmentHeight, _segmentWidth);
            List<Point2D> points = new List<Point2D>();
            // Profile stays null until this method has run once.
            Profile = converter.Points;
            for (int i = 0; i < converter.Points.Count; i++)
            {
                points.Add(new Point2D(converter.Points[i].X(), converter.Points[i].Y()));
            }

            // The same 20° angle in radians is used for the distortion, for the offset below and
            // for AdvancedThreadGrinding; changing it in only one place would make them disagree.
            AdvancedThreadDistortion distortion = new AdvancedThreadDistortion(points, _coreDiameter, _pitch, Trigonometry.ConvertToRadians(20), _innerGrinding);

            var time = new Stopwatch();
            time.Start();
            List<Point2D> distortedProfile = distortion.GetDistoredProfile();
            time.Stop();
            Console.WriteLine("GetDistoredProfile " + time.ElapsedMilliseconds + "ms.");

            List<gp_Pnt> distortedPoints = new List<gp_Pnt>();
            for (int i = 0; i < distortedProfile.Count; i++)
            {
                distortedPoints.Add(new gp_Pnt(distortedProfile[i].X, distortedProfile[i].Y, 0.0));
            }

            List<double> parameters2 = new List<double>();
            parameters2.Add(0);
            for (int i = 0; i < distortedPoints.Count - 1; i++)
            {
                parameters2.Add( distortion.WheelRotationPoints[0].Distance(distortion.WheelRotationPoints[i + 1]));
            }

            distortedPoints = new List<gp_Pnt>();
            // The loop bound is WheelRadius.Count, so WheelRotationPoints must hold at least that
            // many entries; each point is offset from its rotation point by the radius along (sin
            // 20°, −cos 20°).
            for (int i = 0; i < distortion.WheelRadius.Count; i++)
            {
                // Example: rotation point (1, 2) and radius 10 give (1 + 3.420, 2 − 9.397) ≈
                // (4.420, −7.397, 0).
                distortedPoints.Add(new gp_Pnt(distortion.WheelRotationPoints[i].X + distortion.WheelRadius[i] * Math.Sin(Trigonometry.ConvertToRadians(20)),
                        distortion.WheelRotationPoints[i].Y - distortion.WheelRadius[i] * Math.Cos(Trigonometry.ConvertToRadians(20)), 0.0));
            }

            AdvancedThreadGrinding comparator = new AdvancedThreadGrinding(distortion.WheelRotationPoints, distortion.WheelRadius, Trigonometry.ConvertToRadians(20), distortedProfile.Select(point=>point.X).ToList(), 3, CoreDiameter, Pitch);

            return distortedPoints;
        }
        public List<gp_Pnt> Profile { get; private set; }

        /// <summary>
        /// The default angtol is 0.0001° in radians; two segment directions count as parallel when
        /// the angle between them is below it. The scan needs at least three points, and with fewer
        /// no line or run is built.
        /// </summary>
        public List<GeomAdaptor_Curve> GetSimplifiedDistortedProfile(double angtol = 1.7453292519943298e-06)
        {
            _profile = new SortContour(_profile,TypeOfContour.Open).SortedContour;
            List<GeomAdaptor_Curve> elements = new List<GeomAdaptor_Curve>();
            List<gp_Pnt> points = this.GetDistortedProfile();

            points = new Nortabex.OCCTools.Collections.gpToolCollection().RemoveEqualPoints(points);

            gp_Vec testVec;

            int startIndex;
            int i = 0;
            // Each entry is the number of lines already in elements when the matching run was
            // stored, which is the index of the line that follows that run;
            // convertNonStraightPartsToArcs uses it to find the run's neighbours.
            List<int> insertIndicies = new List<int>();
            // A stored run starts at the end point of the line before it, or at the first point,
            // and ends at the start point of the next line, so neighbouring pieces share their end
            // points.
            List<List<gp_Pnt>> separeted = new List<List<gp_Pnt>>();
            List<gp_Pnt> nonStraightPart = new List<gp_Pnt>();
            while (i < points.Count - 2)
            {
                startIndex = i;
                gp_Vec vec = new gp_Vec(points[startIndex], points[startIndex + 1]);

                // Each following segment is compared with the run's first segment, not with its
                // neighbour, so slow curvature cannot creep into a line; the loop stops at the
                // first segment that turns too far or at points.Count − 2.
                do
                {
                    i++;
                    testVec = new gp_Vec(points[i], points[i + 1]);
                } while (i < points.Count - 2 && vec.Angle(testVec) < angtol);

                if (i < points.Count - 2 && i - startIndex > 1)
                {
                    i = i - 1;
                }



                // At the end of the points, a still-parallel last segment becomes a line to the
                // final point, after any pending run has been stored and closed with the line's
                // start point; otherwise every remaining point joins the pending run.
                if (i == points.Count - 2)
                {
                    if (vec.Angle(testVec) < angtol)
                    {
                        if (nonStraightPart.Count > 0)
                        {
                            nonStraightPart.Add(points[startIndex]);
                            insertIndicies.Add(elements.Count);
                            separeted.Add(nonStraightPart);
                            nonStraightPart = new List<gp_Pnt>();
                        }
                        i = points.Count - 1;
                        elements.Add(new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(points[startIndex], points[i]).Edge()).Curve());

                    }
                    else
                    {
                        for (int j = startIndex; j < points.Count; j++)
                        {
                            nonStraightPart.Add(points[j]);
                        }

                        insertIndicies.Add(elements.Count);
                        separeted.Add(nonStraightPart);
                        nonStraightPart = new List<gp_Pnt>();
                    }
                }
                else if (i - startIndex > 1)
                {
                    if (nonStraightPart.Count > 0)
                    {
                        nonStraightPart.Add(points[startIndex]);
                        insertIndicies.Add(elements.Count);
                        separeted.Add(nonStraightPart);
                        nonStraightPart = new List<gp_Pnt>();
                    }

                    elements.Add(new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(points[startIndex], points[i]).Edge()).Curve());
                }
                else
                {
                    nonStraightPart.Add(points[startIndex]);
                }
            }

            // Lines come before the converted runs, so this list is out of contour order until it
            // is sorted again below.
            List<List<GeomAdaptor_Curve>> convertedParts = convertNonStraightPartsToArcs(separeted, insertIndicies, elements);
            List<GeomAdaptor_Curve> allElements = new List<GeomAdaptor_Curve>();
            allElements.AddRange(elements);
            foreach(var part in convertedParts)
            {
                allElements.AddRange(part);
            }

            SortContour sorter = new SortContour(allElements, TypeOfContour.Open);
            allElements = sorter.SortedContour;
            List<GeomAdaptor_Curve> fitted = connectElements(allElements);
                

            return fitted;
        }

        /// <summary>
        /// Fits a B-spline to each run, moves the spline's ends onto the neighbouring lines with
        /// their tangents, converts it with tolerance 0.0005 and replaces nearly flat arcs with
        /// lines. The result holds one list per run, in the order of nonStraightParts.
        /// </summary>
        List<List<GeomAdaptor_Curve>> convertNonStraightPartsToArcs(List<List<gp_Pnt>> nonStraightParts, List<int> nonStraightIndicies, List<GeomAdaptor_Curve> straightParts)
        {
            List<List<GeomAdaptor_Curve>> convertedParts = new List<List<GeomAdaptor_Curve>>();

            Nortabex.OCCTools.Collections.GeomToolCollection collection = new Nortabex.OCCTools.Collections.GeomToolCollection();

            for (int i = 0; i < nonStraightParts.Count; i++)
            {
                Geom_BSplineCurve nonStraightPartAsSpline = collection.MakeSpline(nonStraightParts[i], false, true);
                gp_Pnt point = new gp_Pnt();
                gp_Vec vectorBeforeUpdate = new gp_Vec();
                int sameDegreesAsBefore = 0;

                // A run at index 0 has no line before it, so its start stays as fitted; the
                // conditions (−1, 0) let the start point move while the end point stays fixed.
                if (nonStraightIndicies[i]!= 0)
                {
                    var beforeCurve = straightParts[nonStraightIndicies[i] - 1];
                    beforeCurve.D1(beforeCurve.LastParameter(), ref point, ref vectorBeforeUpdate);
                    nonStraightPartAsSpline.MovePointAndTangent(nonStraightPartAsSpline.FirstParameter(), point, vectorBeforeUpdate,
                        0.00001, -1, 0, ref sameDegreesAsBefore);
                }
                // The following line's start point and tangent fix the spline's end, this time
                // holding the start with (0, −1).
                if (nonStraightIndicies[i] < straightParts.Count)
                {
                    var afterCurve = straightParts[nonStraightIndicies[i]];
                    afterCurve.D1(afterCurve.FirstParameter(), ref point, ref vectorBeforeUpdate);
                    nonStraightPartAsSpline.MovePointAndTangent(nonStraightPartAsSpline.LastParameter(), point, vectorBeforeUpdate,
                    0.00001, 0, -1, ref sameDegreesAsBefore);
                }
                else
                {
                     // The last run has no line after it, so it is made to end at its own last
                     // point heading along +X.
                     point = nonStraightParts[i].Last();
                     vectorBeforeUpdate = new gp_Vec(1.0, 0.0, 0.0);
                     nonStraightPartAsSpline.MovePointAndTangent(nonStraightPartAsSpline.LastParameter(), point, vectorBeforeUpdate,
                     0.00001, 0, -1, ref sameDegreesAsBefore);
                }



                        TopoDS_Edge edge = new BRepBuilderAPI_MakeEdge(nonStraightPartAsSpline).Edge();

                        ConverterSplineToArcsAndLines converter = new ConverterSplineToArcsAndLines(new BRepAdaptor_Curve(edge).Curve(), 0.0005);
                        List<GeomAdaptor_Curve> convertedPart = new List<GeomAdaptor_Curve>();
                        // On a conversion error the run still adds a list, but an empty one, so
                        // there is one entry per run.
                        if (converter.Error == ConverterSplineToArcsAndLines.ConversionError.NoError)
                        {
                            foreach (var element in converter.ConvertedSpline)
                            {
                                if(element.GetCurveType() == GeomAbs_CurveType.GeomAbs_Circle)
                                {
                                    // This is the arc's sagitta, R·(1 − cos(span/2)). Example: R =
                                    // 1 and a span of 0.002 rad give about 5e−7, below 1e−6, so
                                    // the chord between the end points replaces the arc.
                                    double heigth = (element.Circle().Radius() * (1 - Math.Cos((element.LastParameter() - element.FirstParameter()) / 2.0)));
                                    if (heigth < 0.000001)
                                        convertedPart.Add(new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(element.Value(element.FirstParameter()),
                                                                                                          element.Value(element.LastParameter())).Edge()).Curve());

                                    else
                                    {
                                        convertedPart.Add(element);
                                    }
                                }
                                else
                                {
                                    convertedPart.Add(element);
                                }
                            }
                        }
                        convertedParts.Add(convertedPart);
                
            }

            return convertedParts;
        }

        /// <summary>
        /// Replaces each run of consecutive non-circle curves with as few chords as the 0.0003
        /// limit allows, and passes circles through unchanged after closing any open run.
        /// mergedPoints holds the run's first point followed by each curve's end point, which
        /// assumes each curve starts where the previous one ends.
        /// </summary>
        List<GeomAdaptor_Curve> connectElements(List<GeomAdaptor_Curve> curves)
        {
            List<GeomAdaptor_Curve> newEdges = new List<GeomAdaptor_Curve>();
            List<gp_Pnt> mergedPoints = new List<gp_Pnt>();
            bool merged = false;
            var tc = new Trigonometry();


            for (int i = 0; i < curves.Count; i++)
            {
                if (curves[i].GetCurveType() == GeomAbs.GeomAbs_CurveType.GeomAbs_Circle)
                {
                    if (merged)
                    {
                        newEdges.Add(new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(mergedPoints[0], mergedPoints[mergedPoints.Count - 1]).Edge()).Curve());
                        merged = false;
                    }
                    newEdges.Add(curves[i]);  
                }
                else
                {
                    if (!merged)
                    {
                        merged = true;
                        mergedPoints = new List<gp_Pnt>() ;
                        mergedPoints.Add(curves[i].Value(curves[i].FirstParameter()));
                        mergedPoints.Add(curves[i].Value(curves[i].LastParameter()));
                    }
                    else
                    {
                        mergedPoints.Add(curves[i].Value(curves[i].LastParameter()));

                        double maxDistance = 0.0;
                        // Every inner point is checked against the chord to the newest point.
                        for (int j = 1; j < mergedPoints.Count - 1; j++)
                        {
                            double dist = tc.GetDistancePointLine(new Point3D(mergedPoints[0].X(), mergedPoints[0].Y(), mergedPoints[0].Z()),
                                                           new Point3D(mergedPoints[mergedPoints.Count - 1].X(), mergedPoints[mergedPoints.Count - 1].Y(), mergedPoints[mergedPoints.Count - 1].Z()),
                                                           new Point3D(mergedPoints[j].X(), mergedPoints[j].Y(), mergedPoints[j].Z()));
                            if (dist > maxDistance) maxDistance = dist;
                        }
                            // Example: the points (0, 0), (1, 0) and (2, 0.0005) leave the inner
                            // point about 0.00025 from the chord, under the limit, so the run
                            // keeps growing.
                            if ( maxDistance > 0.0003)
                            {
                                // Three points mean the run was one curve, which is kept as it is
                                // instead of being rebuilt as a chord.
                                if (mergedPoints.Count==3)
                                {
                                    newEdges.Add(curves[i - 1]);
                                }
                                if (mergedPoints.Count > 3)
                                {
                                newEdges.Add(new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(mergedPoints[0], mergedPoints[mergedPoints.Count - 2]).Edge()).Curve());
                                
                                }
                                // When the run closes, the chord ends at the point before the newest
                                // one, which with exactly three points is the previous line itself,
                                // and the current curve is processed again as the start of a new
                                // run.
                                i--;
                                mergedPoints = new List<gp_Pnt>();
                                merged = false;
                            }
                        
                       

                    }
                }
            }

            // A run still open after the last curve is closed with a chord to its final point.
            if (merged)
            {
                newEdges.Add(new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(mergedPoints[0], mergedPoints[mergedPoints.Count - 1]).Edge()).Curve());
            }


            return newEdges;
        }

    }
}
