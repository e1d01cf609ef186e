using System;

namespace Nortabex.ToolCollection.TCMath
{
    /// <summary>
    /// A point in the plane.
    /// </summary>
    public class Point2D
    {
        public Point2D(double x, double y)
        {
            X = x;
            Y = y;
        }

        public double X { get; }

        public double Y { get; }

        /// <summary>
        /// Euclidean distance to another point.
        /// </summary>
        public double Distance(Point2D other)
        {
            return Math.Sqrt((other.X - X) * (other.X - X) + (other.Y - Y) * (other.Y - Y));
        }
    }
}
