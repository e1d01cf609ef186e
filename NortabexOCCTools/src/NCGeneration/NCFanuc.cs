using System;
using GeomAdaptor;
using gp;
using Nortabex.OCCTools.Collections;
using Nortabex.OCCTools.NCGeneration.CodeBuilder;

namespace Nortabex.OCCTools.NCGeneration
{
    /// <summary>
    /// Fanuc blocks end with CRLF. The *_OOR methods write tab-separated rows (x, y, arc height,
    /// normal x, normal y) instead of N blocks.
    /// </summary>
    public class NCFanuc : NCCodeBuilderBase
    {
        public NCFanuc(int decimalPlaces)
        {
            _decimalPlaces = decimalPlaces;
            FormatLineFeed = "\r\n";
            m_Error = false;
            XFactor = 1;
            YFactor = 1;
        }

        public string G01_OOR(GeomAdaptor_Curve curve)
        {
            gp_Pnt p = new gp_Pnt();
            gp_Vec v = new gp_Vec();
            curve.D1(curve.LastParameter(), ref p, ref v);
            v.Normalize();
            // Rotating the unit tangent by -90° about +Z gives the right-hand normal. Example:
            // tangent (1,0) becomes (0,-1).
            v.Rotate(new gp_Ax1(new gp_Pnt(0, 0, 0), new gp_Dir(0, 0, 1)), -Math.PI / 2);
            string retVal =
            DoubleToString(p.X()) + "\t" +
            DoubleToString(p.Y()) + "\t" +
            DoubleToString(0) + "\t" +
            DoubleToString(v.X()) + "\t" +
            DoubleToString(v.Y()) + "\r\n";

            return retVal;
        }

        public string G0203_OOR(GeomAdaptor_Curve curve)
        {
            gp_Pnt p = curve.Value(curve.LastParameter());
            double R = curve.Circle().Radius();
            double l = curve.Value(curve.FirstParameter()).Distance(p);

            // Sagitta of the chord: h = R - sqrt(R² - (l/2)²). Example: R = 5 and l = 8 give 5 - 3
            // = 2. A chord that rounding makes longer than the diameter counts as the diameter.
            double h2 = R - Math.Pow(Math.Max(0, Math.Pow(R, 2) - Math.Pow(l / 2, 2)), 0.5);

            //we need a curve so that the z direction is towards the center of the circle
            //so we check if the orientation of the curve is in the same orrientation as the
            //circle, if not then we need to rotate it 180 degrees (height of arc must be 2R - h2)
            double firstParameter = curve.FirstParameter();
            double lastParameter = curve.LastParameter();
            double deltaRadI = lastParameter - firstParameter;
            if (deltaRadI < 0) deltaRadI += 2 * Math.PI; //if negative rt to positive sense
            // For a sweep above 180° the sagitta formula gives the short side, so the height is
            // 2R minus it.
            if (deltaRadI > Math.PI) h2 = 2 * R - h2; //if >180 then need to make correction for abrupt jump at 180 deg

            gp_Pnt pCenter = new gp_Pnt();
            gp_Vec vXY = new gp_Vec();
            // The normal is taken at the parameter midpoint of the arc, not at its end.
            curve.D1((curve.FirstParameter() + curve.LastParameter()) / 2, ref pCenter, ref vXY);
            vXY.Normalize();
            vXY.Rotate(new gp_Ax1(new gp_Pnt(0, 0, 0), new gp_Dir(0, 0, 1)), -Math.PI / 2);

            //check if circle is clockwise or countercock
            int direction = new GeomAdaptorToolCollection().GetCircleDirection(curve, new gp_Vec(0, 0, 1));

            // A clockwise arc (1) gets a negative height. An undetermined direction (0) leaves the
            // height positive and sets m_Error.
            if (direction == 1)
                h2 = -h2;
            else if (direction == 0) 
                m_Error = true;

            string retVal =
            DoubleToString(p.X()) + "\t" +
            DoubleToString(p.Y()) + "\t" +
            DoubleToString(Math.Round(h2, 5)) + "\t" +

            DoubleToString(vXY.X()) + "\t" +
            DoubleToString(vXY.Y()) + "\r\n";

            return retVal;
        }
        public string FirstLastRow()
        {
            string retVal = "%" + FormatLineFeed;
            return retVal;
        }

        public string ProgramName(string ProgramName)
        {
            string retVal = "<" + ProgramName + ">" + FormatLineFeed;
            return retVal;
        }
    }
}
