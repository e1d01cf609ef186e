using System;
using System.Collections.Generic;

namespace Nortabex.ToolCollection.TCGrinding
{
    /// <summary>
    /// Corrects wheel-centre track points for a wheel centre that sits h above the X axis. The NC
    /// program puts each corrected point on the X axis (X = its radius, C = its angle); the wheel
    /// centre then lands exactly on the original point.
    /// </summary>
    public class CenterHeightErrorCorrection
    {
        public CenterHeightErrorCorrection(double centerHeightError, List<double> xValues, List<double> yValues)
        {
            CorrectedXValues = new List<double>(xValues.Count);
            CorrectedYValues = new List<double>(xValues.Count);
            double h = centerHeightError;
            for (int i = 0; i < xValues.Count; i++)
            {
                double x = xValues[i];
                double y = yValues[i];
                double rr = x * x + y * y;
                // The machine reaches radius sqrt(X² + h²), so X = sqrt(r² - h²); the point is
                // turned back by atan(h / X): rotation by cos = X/r, sin = h/r, scaled by X/r.
                double xm = Math.Sqrt(rr - h * h);
                CorrectedXValues.Add(xm * (xm * x + h * y) / rr);
                CorrectedYValues.Add(xm * (xm * y - h * x) / rr);
            }
        }

        public List<double> CorrectedXValues { get; }

        public List<double> CorrectedYValues { get; }
    }
}
