namespace Nortabex.ToolCollection.TCMath
{
    /// <summary>
    /// Plane arc about (CenterX, CenterY), running counter-clockwise from StartAngle through
    /// Sweep (radians; 2π is a full circle).
    /// </summary>
    public class Arc : Geometrie
    {
        public Arc(double centerX, double centerY, double radius, double startAngle, double sweep)
        {
            CenterX = centerX;
            CenterY = centerY;
            Radius = radius;
            StartAngle = startAngle;
            Sweep = sweep;
        }

        public double CenterX { get; }

        public double CenterY { get; }

        public double Radius { get; }

        public double StartAngle { get; }

        public double Sweep { get; }
    }
}
