/*
 * Simulates grinding a profile with a tool whose centre follows a given track. The constructor
 * runs Grind at once: it samples the track with a spacing derived from the tool's smallest arc
 * radius, rounds the profile and samples it with unit normals, and passes both to
 * NumericalProfileGrinding, whose result fills the properties.
 */
using System;
using System.Collections.Generic;
using gp;
using GeomAdaptor;
using Nortabex.ToolCollection.TCGrinding;
using Nortabex.ToolCollection.TCMath;
using System.Linq;
using Nortabex.OCCTools.Collections;

namespace Nortabex.OCCTools.Tools
{
    public class ProfileGrindingSimulation
    {
        List<GeomAdaptor_Curve> _profile;

        List<GeomAdaptor_Curve> _tool;

        List<GeomAdaptor_Curve> _tcpTrack;

        Point2D _tcp;

        public ProfileGrindingSimulation(List<GeomAdaptor_Curve> profile, List<GeomAdaptor_Curve> tool, List<GeomAdaptor_Curve> tcpTrack, gp_Pnt tcp)
        {
            _profile = profile;
            _tool = tool;
            _tcpTrack = tcpTrack;
            _tcp = new Point2D(tcp.X(), tcp.Y());
            // All result properties are filled here, so they are set as soon as construction
            // returns.
            Grind();

        }

        public List<double> WorkpieceX { get; private set; }
        public List<double> WorkpieceY { get; private set; }

       

        public List<Point2D> GrindedProfile { get; private set; }

        public List<Point2D> RawProfile { get; set; }

        private void Grind()
        {
            GeomAdaptorToolCollection geomCollection = new GeomAdaptorToolCollection();
            List<Geometrie> tool = geomCollection.ConvertToToolColectionGeometries(_tool);
            // Example: with 0.0002 and a smallest radius of 1 the width is about 0.08, so the
            // track is sampled at 0.04.
            double maximalError = GetMaximalElementWidthForLines(0.0002, MinimalToolRadius(tool));
            SplitToPoints splitter = new SplitToPoints(_tcpTrack, 0.0002, maximalError/2);
            List<Point2D> tcpTrack= new List<Point2D>(splitter.Points.Select(point => new Point2D(point.X(), point.Y())));
            double maxAngularDeviation = 1;
            RoundContour rc = new RoundContour(_profile, maxAngularDeviation, true, TypeOfContour.Open);
            rc.Round();

            splitter = new SplitToPoints(rc.RoundedContour, 0.01, 0.1);
            List<Point2D> normals = new List<Point2D>(splitter.Normals.Select(normal => new Point2D(normal.Normalized().X(), normal.Normalized().Y())));

            RawProfile = new List<Point2D>(splitter.Points.Select(point => new Point2D(point.X(), point.Y())));
            NumericalProfileGrinding grinder = new NumericalProfileGrinding(RawProfile, normals, 2, tcpTrack, tool, _tcp);
            GrindedProfile= grinder.GrindedProfile; 
            WorkpieceX = GrindedProfile.Select(point => point.X).ToList();
            WorkpieceY = GrindedProfile.Select(point => point.Y).ToList();

        }

        /// <summary>
        /// Returns the smallest arc radius in the tool, or 1.0 when it has no arc; 10e9 only seeds
        /// the search.
        /// </summary>
        private double MinimalToolRadius(List<Geometrie> geometries)
        {
            if (geometries.Count(geom => geom is Arc) > 0)
            {
                double radiusMin = 10e9;
                foreach (Arc arc in geometries.Where(geom => geom is Arc))
                {
                    if (arc.Radius < radiusMin)
                        radiusMin = arc.Radius;
                }
                return radiusMin;
            }
            return 1.0;
        }

        /// <summary>
        /// acos(1 − e/r) is the half angle of an arc of radius r with sagitta e, 2r·sin of that
        /// angle is its chord, and the result is twice sqrt(chord² − e²). This needs r &gt; 0 and 0
        /// ≤ e ≤ 2r, otherwise Acos gives NaN.
        /// </summary>
        private double GetMaximalElementWidthForLines(double maximalError, double minimalToolRadius)
        {
            double deltaDegree = Math.Acos(1.0-maximalError/minimalToolRadius); 
            double deltaLength = 2.0 * minimalToolRadius * Math.Sin(deltaDegree);
            double halfWidth = 2.0*Math.Sqrt(Math.Pow(deltaLength, 2) - Math.Pow(maximalError, 2));
            return halfWidth;
        }
    }
}
