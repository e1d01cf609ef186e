/*
 * Collects plane lines and arcs; MakeIntersection then tests each unordered pair once and fills
 * the public result properties, so call AddLine/AddArc first, then MakeIntersection, then read
 * Intersects, EqualElements and the coordinate lists. For each pair, identical elements only set
 * EqualElements. Otherwise LineLine, LineArc or ArcArc produce candidate points, a candidate that
 * is an end point of both elements is dropped, and AddPoint merges near-duplicates. Every test
 * uses the one absolute Tolerance, which is divided by a segment length or a radius where a
 * parameter or angle tolerance is needed.
 */
using System;
using System.Collections.Generic;

namespace Nortabex.ToolCollection.TCMath
{
    /// <summary>
    /// Finds where plane lines and arcs cross or touch each other. Points where the two elements
    /// only meet end to end (the joints of a contour) are not intersections.
    /// </summary>
    public class SelfIntersection2D
    {
        /// <summary>
        /// Absolute distance. For example, it becomes the angle tolerance 1e-6 / 5 = 2e-7 on an arc
        /// of radius 5.
        /// </summary>
        private const double Tolerance = 1e-6;
        /// <summary>
        /// Only AddLine and AddArc fill this, so every element is a Line or an Arc; the casts in
        /// Candidates and EndPoints rely on that.
        /// </summary>
        private readonly List<Geometrie> _elements = new List<Geometrie>();

        public SelfIntersection2D()
        {
            // Starts the lists empty so they can be read before the first MakeIntersection.
            IntersectionsX = new List<double>();
            IntersectionsY = new List<double>();
        }

        /// <summary>
        /// True after MakeIntersection if any intersection point was found.
        /// </summary>
        public bool Intersects { get; private set; }

        /// <summary>
        /// True after MakeIntersection if two elements are identical.
        /// </summary>
        public bool EqualElements { get; private set; }

        /// <summary>
        /// Parallel to IntersectionsY: index i of both lists is one point.
        /// </summary>
        public List<double> IntersectionsX { get; private set; }

        public List<double> IntersectionsY { get; private set; }

        public void AddLine(double x1, double y1, double x2, double y2)
        {
            _elements.Add(new Line(x1, y1, x2, y2));
        }

        /// <summary>
        /// Adds the arc about (centerX, centerY) running counter-clockwise from startAngle to
        /// endAngle (radians; 0 to 2π is a full circle).
        /// </summary>
        public void AddArc(double centerX, double centerY, double radius, double startAngle, double endAngle)
        {
            // Stores the sweep rather than the end angle. AddArc(0, 0, 1, π/2, π) gives sweep π/2,
            // and 0 to 2π gives a sweep that IsFull treats as a whole circle.
            _elements.Add(new Arc(centerX, centerY, radius, startAngle, endAngle - startAngle));
        }

        /// <summary>
        /// Intersects every element with every other one.
        /// </summary>
        public void MakeIntersection()
        {
            // New lists and a reset flag keep repeated calls from piling up results from earlier
            // runs.
            IntersectionsX = new List<double>();
            IntersectionsY = new List<double>();
            EqualElements = false;
            for (int i = 0; i < _elements.Count; i++)
            {
                // Starting at i + 1 tests each pair once and never an element against itself.
                for (int j = i + 1; j < _elements.Count; j++)
                {
                    Geometrie a = _elements[i];
                    Geometrie b = _elements[j];
                    // Identical elements share every point, so the flag reports them instead of
                    // points.
                    if (AreEqual(a, b))
                    {
                        EqualElements = true;
                        continue;
                    }
                    foreach (var p in Candidates(a, b))
                    {
                        // A point is dropped only if it is an end of both elements. Lines
                        // (0,0)-(1,0) and (1,0)-(1,1) meet at a joint and give nothing. With
                        // (0,0)-(2,0) and (1,0)-(1,1), the point (1,0) is an end of the second
                        // line only, so it is kept.
                        if (!(IsEndPoint(a, p) && IsEndPoint(b, p)))
                        {
                            AddPoint(p);
                        }
                    }
                }
            }
            Intersects = IntersectionsX.Count > 0;
        }

        private void AddPoint((double X, double Y) p)
        {
            // The scan is linear. Duplicates arise when one crossing comes from several pairs or
            // from both end-point loops of an overlap.
            for (int i = 0; i < IntersectionsX.Count; i++)
            {
                if (Distance(p, (IntersectionsX[i], IntersectionsY[i])) <= Tolerance)
                {
                    return;
                }
            }
            IntersectionsX.Add(p.X);
            IntersectionsY.Add(p.Y);
        }

        /// <summary>
        /// In mixed pairs the line is passed first whatever the order of a and b.
        /// </summary>
        private static List<(double X, double Y)> Candidates(Geometrie a, Geometrie b)
        {
            var points = new List<(double X, double Y)>();
            if (a is Line la && b is Line lb)
            {
                LineLine(la, lb, points);
            }
            else if (a is Arc aa && b is Arc ab)
            {
                ArcArc(aa, ab, points);
            }
            else if (a is Line line)
            {
                LineArc(line, (Arc)b, points);
            }
            else
            {
                LineArc((Line)b, (Arc)a, points);
            }
            return points;
        }

        private static void LineLine(Line l, Line m, List<(double X, double Y)> points)
        {
            double d1x = l.X2 - l.X1, d1y = l.Y2 - l.Y1, d2x = m.X2 - m.X1, d2y = m.Y2 - m.Y1;
            double len1 = Math.Sqrt(d1x * d1x + d1y * d1y), len2 = Math.Sqrt(d2x * d2x + d2y * d2y);
            // The denominator is the cross product d1 × d2 = len1·len2·sin θ. Scaling the
            // threshold by both lengths makes it a test on sin θ alone.
            double denom = d1x * d2y - d1y * d2x;
            if (Math.Abs(denom) > 1e-12 * len1 * len2)
            {
                double wx = m.X1 - l.X1, wy = m.Y1 - l.Y1;
                // Solving l.P1 + t·d1 = m.P1 + u·d2 by cross products gives t and u. For
                // (0,0)-(2,0) against (1,-1)-(1,1), denom = 4 and t = u = 0.5, which gives the
                // point (1,0).
                double t = (wx * d2y - wy * d2x) / denom;
                double u = (wx * d1y - wy * d1x) / denom;
                // Dividing by the length turns the distance tolerance into a parameter tolerance,
                // so crossings up to 1e-6 beyond an end still count.
                if (t >= -Tolerance / len1 && t <= 1 + Tolerance / len1 && u >= -Tolerance / len2 && u <= 1 + Tolerance / len2)
                {
                    points.Add((l.X1 + t * d1x, l.Y1 + t * d1y));
                }
                return;
            }
            // Parallel: only collinear overlaps meet; their ends are the points reported.
            foreach (var p in EndPoints(m))
            {
                // Ends that lie on the other segment bound the overlap. For (0,0)-(2,0) and
                // (1,0)-(3,0) this gives (1,0) and (2,0); parallel lines that are apart give none.
                if (OnSegment(l, p)) points.Add(p);
            }
            foreach (var p in EndPoints(l))
            {
                if (OnSegment(m, p)) points.Add(p);
            }
        }

        private static void LineArc(Line l, Arc arc, List<(double X, double Y)> points)
        {
            double dx = l.X2 - l.X1, dy = l.Y2 - l.Y1;
            double len2 = dx * dx + dy * dy;
            // t0 is the parameter of the centre's projection onto the infinite line, so foot is
            // the point nearest the centre and h is the centre's distance from the line.
            double t0 = ((arc.CenterX - l.X1) * dx + (arc.CenterY - l.Y1) * dy) / len2;
            var foot = (X: l.X1 + t0 * dx, Y: l.Y1 + t0 * dy);
            double h = Distance(foot, (arc.CenterX, arc.CenterY));
            if (h > arc.Radius + Tolerance)
            {
                return;
            }
            // Within the tolerance of the radius the line is taken as a tangent.
            double s = h >= arc.Radius - Tolerance ? 0 : Math.Sqrt(arc.Radius * arc.Radius - h * h) / Math.Sqrt(len2);
            foreach (double t in s == 0 ? new[] { t0 } : new[] { t0 - s, t0 + s })
            {
                var p = (X: l.X1 + t * dx, Y: l.Y1 + t * dy);
                // A point must lie both within the segment and within the arc's angular range.
                if (OnSegment(l, p) && OnArc(arc, p)) points.Add(p);
            }
        }

        private static void ArcArc(Arc a, Arc b, List<(double X, double Y)> points)
        {
            double ex = b.CenterX - a.CenterX, ey = b.CenterY - a.CenterY;
            double d = Math.Sqrt(ex * ex + ey * ey);
            // With coincident centres the circles are identical or disjoint; only equal radii can
            // give points.
            if (d <= Tolerance)
            {
                // Arcs on one circle overlap between the ends that lie on the other arc.
                if (Math.Abs(a.Radius - b.Radius) <= Tolerance)
                {
                    foreach (var p in EndPoints(b))
                    {
                        if (OnArc(a, p)) points.Add(p);
                    }
                    foreach (var p in EndPoints(a))
                    {
                        if (OnArc(b, p)) points.Add(p);
                    }
                }
                return;
            }
            // Centres too far apart, or one circle inside the other, leave no common point.
            if (d > a.Radius + b.Radius + Tolerance || d < Math.Abs(a.Radius - b.Radius) - Tolerance)
            {
                return;
            }
            ex /= d;
            ey /= d;
            // along is the distance from a's centre to the chord, taken along the centre line. It
            // follows from Ra² − along² = Rb² − (d − along)².
            double along = (d * d + a.Radius * a.Radius - b.Radius * b.Radius) / (2 * d);
            bool touching = Math.Abs(d - a.Radius - b.Radius) <= Tolerance || Math.Abs(d - Math.Abs(a.Radius - b.Radius)) <= Tolerance;
            // Max guards against a slightly negative square from rounding.
            double h = touching ? 0 : Math.Sqrt(Math.Max(0, a.Radius * a.Radius - along * along));
            double bx = a.CenterX + along * ex, by = a.CenterY + along * ey;
            foreach (double sign in h == 0 ? new[] { 0.0 } : new[] { -1.0, 1.0 })
            {
                // The points lie ±h along the perpendicular (−ey, ex). Radii 5 and 5 with centres
                // 6 apart give along = 3 and h = 4, so the points are (3,−4) and (3,4).
                var p = (X: bx - sign * h * ey, Y: by + sign * h * ex);
                if (OnArc(a, p) && OnArc(b, p)) points.Add(p);
            }
        }

        private static bool AreEqual(Geometrie a, Geometrie b)
        {
            if (a is Line la && b is Line lb)
            {
                var ea = EndPoints(la);
                var eb = EndPoints(lb);
                // Lines are equal with their ends in the same order or in reversed order.
                return (Distance(ea[0], eb[0]) <= Tolerance && Distance(ea[1], eb[1]) <= Tolerance)
                    || (Distance(ea[0], eb[1]) <= Tolerance && Distance(ea[1], eb[0]) <= Tolerance);
            }
            if (a is Arc aa && b is Arc ab)
            {
                if (Distance((aa.CenterX, aa.CenterY), (ab.CenterX, ab.CenterY)) > Tolerance || Math.Abs(aa.Radius - ab.Radius) > Tolerance)
                {
                    return false;
                }
                // A full circle equals only another full circle; its start angle does not matter.
                if (IsFull(aa) || IsFull(ab))
                {
                    return IsFull(aa) && IsFull(ab);
                }
                // The sweep difference times the radius is a difference in arc length, which is
                // held to Tolerance like the distances.
                return Math.Abs(aa.Sweep - ab.Sweep) * aa.Radius <= Tolerance && Distance(EndPoints(aa)[0], EndPoints(ab)[0]) <= Tolerance;
            }
            return false;
        }

        private static bool IsEndPoint(Geometrie g, (double X, double Y) p)
        {
            foreach (var e in EndPoints(g))
            {
                if (Distance(e, p) <= Tolerance) return true;
            }
            return false;
        }

        /// <summary>
        /// Start and end point; none for a full circle.
        /// </summary>
        private static List<(double X, double Y)> EndPoints(Geometrie g)
        {
            if (g is Line l)
            {
                return new List<(double X, double Y)> { (l.X1, l.Y1), (l.X2, l.Y2) };
            }
            Arc a = (Arc)g;
            var ends = new List<(double X, double Y)>();
            if (!IsFull(a))
            {
                ends.Add(PointAt(a, a.StartAngle));
                ends.Add(PointAt(a, a.StartAngle + a.Sweep));
            }
            return ends;
        }

        private static bool IsFull(Arc a)
        {
            // Tolerance / Radius is the angle whose arc length is Tolerance. For radius 1, any
            // sweep from 2π − 1e-6 on counts as full.
            return a.Sweep >= 2 * Math.PI - Tolerance / a.Radius;
        }

        private static (double X, double Y) PointAt(Arc a, double angle)
        {
            return (a.CenterX + a.Radius * Math.Cos(angle), a.CenterY + a.Radius * Math.Sin(angle));
        }

        private static bool OnSegment(Line l, (double X, double Y) p)
        {
            double dx = l.X2 - l.X1, dy = l.Y2 - l.Y1;
            double t = ((p.X - l.X1) * dx + (p.Y - l.Y1) * dy) / (dx * dx + dy * dy);
            // Clamping to [0, 1] measures the distance to the segment rather than to the infinite
            // line.
            t = Math.Max(0, Math.Min(1, t));
            return Distance(p, (l.X1 + t * dx, l.Y1 + t * dy)) <= Tolerance;
        }

        private static bool OnArc(Arc a, (double X, double Y) p)
        {
            if (IsFull(a))
            {
                return true;
            }
            double tolerance = Tolerance / a.Radius;
            double delta = Math.Atan2(p.Y - a.CenterY, p.X - a.CenterX) - a.StartAngle;
            // Floor brings delta into [0, 2π). For start 3π/2 and a point at angle 0, −3π/2
            // becomes π/2.
            delta -= 2 * Math.PI * Math.Floor(delta / (2 * Math.PI));
            // The second test accepts points just before the start, whose delta lands close to 2π.
            return delta <= a.Sweep + tolerance || delta >= 2 * Math.PI - tolerance;
        }

        private static double Distance((double X, double Y) p, (double X, double Y) q)
        {
            return Math.Sqrt((p.X - q.X) * (p.X - q.X) + (p.Y - q.Y) * (p.Y - q.Y));
        }
    }
}
