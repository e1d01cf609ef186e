using System;

namespace Nortabex.ToolCollection.TCMath
{
    /// <summary>
    /// Plane angles, rotations and distances.
    /// </summary>
    public class Trigonometry
    {
        /// <summary>
        /// Polar angle of the vector (x, y) in [0, 2π), counted counter-clockwise from the X axis.
        /// </summary>
        public double GetAngle(double x, double y)
        {
            double angle = Math.Atan2(y, x);
            if (angle < 0)
            {
                angle += 2 * Math.PI;
            }
            // A tiny negative angle plus 2π rounds up to 2π itself.
            return angle >= 2 * Math.PI ? 0 : angle;
        }

        /// <summary>
        /// Polar angle in [0, 2π) of the point (x, y) seen from the centre (centerX, centerY).
        /// </summary>
        public double GetAngle(double x, double y, double centerX, double centerY)
        {
            return GetAngle(x - centerX, y - centerY);
        }

        /// <summary>
        /// Rotates the point (x, y) in place about the origin, counter-clockwise by angle (radians).
        /// </summary>
        public void Rotate(ref double x, ref double y, double angle)
        {
            double cos = Math.Cos(angle);
            double sin = Math.Sin(angle);
            double rx = x * cos - y * sin;
            y = x * sin + y * cos;
            x = rx;
        }

        /// <summary>
        /// Distance of point from the infinite line through lineStart and lineEnd; the distance to
        /// lineStart when both coincide.
        /// </summary>
        public double GetDistancePointLine(Point3D lineStart, Point3D lineEnd, Point3D point)
        {
            double dx = lineEnd.X - lineStart.X, dy = lineEnd.Y - lineStart.Y, dz = lineEnd.Z - lineStart.Z;
            double px = point.X - lineStart.X, py = point.Y - lineStart.Y, pz = point.Z - lineStart.Z;
            double length = Math.Sqrt(dx * dx + dy * dy + dz * dz);
            if (length == 0)
            {
                return Math.Sqrt(px * px + py * py + pz * pz);
            }
            // |d x p| / |d|
            double cx = dy * pz - dz * py, cy = dz * px - dx * pz, cz = dx * py - dy * px;
            return Math.Sqrt(cx * cx + cy * cy + cz * cz) / length;
        }

        /// <summary>
        /// Converts degrees to radians.
        /// </summary>
        public static double ConvertToRadians(double degrees)
        {
            return degrees * Math.PI / 180;
        }
    }
}
