namespace Nortabex.ToolCollection.TCMath
{
    /// <summary>
    /// Axis-parallel box in the XY plane, widened on every side by its tolerance.
    /// </summary>
    public class BoundingBox
    {
        private readonly double _xMax;
        private readonly double _xMin;
        private readonly double _yMax;
        private readonly double _yMin;

        public BoundingBox(double xMax, double xMin, double yMax, double yMin, double tolerance)
        {
            _xMax = xMax + tolerance;
            _xMin = xMin - tolerance;
            _yMax = yMax + tolerance;
            _yMin = yMin - tolerance;
        }

        /// <summary>
        /// True if this box overlaps or touches other moved by (dx, dy).
        /// </summary>
        public bool Intersects(BoundingBox other, double dx, double dy)
        {
            return _xMin <= other._xMax + dx && other._xMin + dx <= _xMax
                && _yMin <= other._yMax + dy && other._yMin + dy <= _yMax;
        }
    }
}
