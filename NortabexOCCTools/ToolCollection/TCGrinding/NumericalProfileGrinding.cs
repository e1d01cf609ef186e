using System;
using System.Collections.Generic;
using Nortabex.ToolCollection.TCMath;

namespace Nortabex.ToolCollection.TCGrinding
{
    /// <summary>
    /// Simulates profile grinding: the tool outline (lines and arcs, with its TCP) is moved so
    /// that the TCP runs through every track point, and each raw profile point is cut down along
    /// its normal to the deepest tool crossing. Normals are unit vectors pointing out of the
    /// material, towards the tool.
    /// </summary>
    public class NumericalProfileGrinding
    {
        /// <summary>
        /// searchDepth: how far below the raw profile a tool crossing still counts as a cut;
        /// crossings deeper than that belong to other parts of the tool.
        /// </summary>
        public NumericalProfileGrinding(List<Point2D> rawProfile, List<Point2D> normals, int searchDepth,
            List<Point2D> tcpTrack, List<Geometrie> tool, Point2D tcp)
        {
            GrindedProfile = new List<Point2D>(rawProfile.Count);
            for (int j = 0; j < rawProfile.Count; j++)
            {
                Point2D p = rawProfile[j];
                Point2D n = normals[j];
                double cut = 0.0;
                foreach (Point2D t in tcpTrack)
                {
                    // Profile point relative to the tool in its own frame (tool moved by t - tcp).
                    double px = p.X - (t.X - tcp.X);
                    double py = p.Y - (t.Y - tcp.Y);
                    foreach (Geometrie g in tool)
                        Deepen(g, px, py, n.X, n.Y, searchDepth, ref cut);
                }
                GrindedProfile.Add(new Point2D(p.X + cut * n.X, p.Y + cut * n.Y));
            }
        }

        public List<Point2D> GrindedProfile { get; }

        /// <summary>
        /// Lowers cut to each parameter s in [-depth, cut) where the line (px, py) + s·(nx, ny)
        /// crosses the element.
        /// </summary>
        private static void Deepen(Geometrie g, double px, double py, double nx, double ny, double depth, ref double cut)
        {
            if (g is Line line)
            {
                double ex = line.X2 - line.X1;
                double ey = line.Y2 - line.Y1;
                double wx = line.X1 - px;
                double wy = line.Y1 - py;
                double den = nx * ey - ny * ex;
                if (Math.Abs(den) < 1e-12)
                    return;
                // p + s·n = a + u·e solved with 2-D cross products.
                double u = (wx * ny - wy * nx) / den;
                if (u >= 0 && u <= 1)
                    Take((wx * ey - wy * ex) / den, depth, ref cut);
            }
            else if (g is Arc arc)
            {
                double cx = px - arc.CenterX;
                double cy = py - arc.CenterY;
                // |p + s·n - c|² = R² with |n| = 1: s² + 2·b·s + q = 0.
                double b = nx * cx + ny * cy;
                double q = cx * cx + cy * cy - arc.Radius * arc.Radius;
                double disc = b * b - q;
                if (disc < 0)
                    return;
                for (int k = -1; k <= 1; k += 2)
                {
                    double s = -b + k * Math.Sqrt(disc);
                    if (s >= cut || s < -depth)
                        continue;
                    // Keep the crossing when its angle lies within the counter-clockwise sweep.
                    double angle = Math.Atan2(cy + s * ny, cx + s * nx) - arc.StartAngle;
                    angle -= 2 * Math.PI * Math.Floor(angle / (2 * Math.PI));
                    if (angle <= arc.Sweep + 1e-12)
                        cut = s;
                }
            }
        }

        private static void Take(double s, double depth, ref double cut)
        {
            if (s < cut && s >= -depth)
                cut = s;
        }
    }
}
