using System;
using System.Collections.Generic;
using System.Text;
using gp;
using GeomAdaptor;
using GeomAbs;
using Nortabex.OCCTools;
using Nortabex.OCCTools.Collections;
using Nortabex.OCCTools.Tools;

namespace Nortabex.OCCTools.NCGeneration
{
    /// <summary>
    /// Object to generate a NC-Code from GeomAdaptor.GeomAdaptor_Curves for a FANUC Controller
    /// </summary>
    public class NCGFanuc
    {
        /// <summary>
        /// Only changes the $DIST header line; the per-segment output does not depend on it.
        /// </summary>
        private bool m_ConstContactPointFeed = false;
        private double m_WheelDiameter = 0;
        private double m_RPM = 10;
        private bool m_BehindCenter = false;
        private string m_ProgramName = "Program";
        private bool m_RoationDirectionCCW = true;
        private bool m_ExternalGrinding = true;
        private bool m_UnitInch = false;
        private List<GeomAdaptor_Curve> m_Curves = new List<GeomAdaptor_Curve>();
        private int m_DecimalPlaces = 8;
        /// <summary>
        /// Captured from the current culture when the object is built, so a later culture change on
        /// the thread is not seen by this instance.
        /// </summary>
        private System.Globalization.NumberFormatInfo m_NumberFormatInfo = System.Globalization.CultureInfo.CurrentCulture.NumberFormat;
        private string m_DecimalSeparator;
        /// <summary>
        /// Starts true but CreateNCCode resets it to false; only GetCircleCode sets it again.
        /// </summary>
        private bool m_ErrorOccured = true;

        /// <summary>
        /// Creates a new fanuc NC-Code generator
        /// </summary>
        /// <param name="programName">Name of the program</param>
        /// <param name="rpm">Revolutions per minute</param>
        /// <param name="wheelDiameter">Diameter of Ginding wheel in [mm]</param>
        /// <param name="rotationDirectionCcw">True: heel rotates cunter clock wise.</param>
        /// <param name="externalGrinding">Type of Grinding.</param>
        /// <param name="curves">Curves of the picture</param>
        public NCGFanuc(string programName, double rpm, double wheelDiameter, bool rotationDirectionCcw, bool externalGrinding, List<GeomAdaptor_Curve> curves)
        {
            // The separator of the current culture is swapped for "." in every number, so the
            // output does not depend on the machine's locale (for example "1,5" becomes "1.5").
            m_DecimalSeparator = m_NumberFormatInfo.NumberDecimalSeparator;

            m_ProgramName = programName;
            m_RPM = rpm;
            m_RoationDirectionCCW = rotationDirectionCcw;
            m_ExternalGrinding = externalGrinding;
            m_WheelDiameter = wheelDiameter;
            m_Curves = curves;
        }

        /// <summary>
        /// Same as the other constructor, but also sets BehindCenter, which the header uses only
        /// when externalGrinding is false.
        /// </summary>
        public NCGFanuc(string programName, double rpm, double wheelDiameter, bool rotationDirectionCcw, bool externalGrinding, bool behindCenter, List<GeomAdaptor_Curve> curves)
        {
            m_DecimalSeparator = m_NumberFormatInfo.NumberDecimalSeparator;

            m_ProgramName = programName;
            m_RPM = rpm;
            m_WheelDiameter = wheelDiameter;
            m_RoationDirectionCCW = rotationDirectionCcw;
            m_ExternalGrinding = externalGrinding;
            m_BehindCenter = behindCenter;
            m_Curves = curves;
        }

        /// <summary>
        /// Gets or sets feed speed in RPM
        /// </summary>
        public double RPM
        {
            get { return m_RPM; }
            set { m_RPM = value; }
        }

        /// <summary>
        /// Gets or sets how the feed is calculated: 
        /// <para>True: Constant contact point feed. The feed is calculated by the contact distance. This option is only available with FANUC.</para>
        /// <para>False: Constant feed. Feed speed in UPM is set by the user.</para>
        /// </summary>
        public bool ConstContactPointFeed
        {
            get { return m_ConstContactPointFeed; }
            set { m_ConstContactPointFeed = value; }
        }

        /// <summary>
        /// Gets or sets the name of the NC-Program
        /// </summary>
        public string ProgramName
        {
            get { return m_ProgramName; }
            set { m_ProgramName = value; }
        }

        /// <summary>
        /// Gets or sets the rotation direction:
        /// <para>True: counter clock wise.</para>
        /// <para>False: clock wise.</para>
        /// </summary>
        public bool RotationDirectionCCW
        {
            get { return m_RoationDirectionCCW; }
            set { m_RoationDirectionCCW = value; }
        }

        /// <summary>
        /// Sets the behind center direction. This only works if the value of the "ExternalGrinding" is set to "False"
        /// </summary>
        public bool BehindCenter
        {
            get { return m_BehindCenter; }
            set { m_BehindCenter = value; }
        }
        
        /// <summary>
        /// Gets or sets the die unit. 
        /// <para> True: if the user wants to use inch.</para>
        /// <para> False: if the user wants to use millimeter.</para>
        /// </summary>
        public bool UnitInch
        {
            get { return m_UnitInch; }
            set { m_UnitInch = value; }
        }

        /// <summary>
        /// Gets or sets the curves from which to create the NC-Code
        /// </summary>
        public List<GeomAdaptor_Curve> Curves
        {
            get { return m_Curves; }
            set { m_Curves = value; }
        }

        /// <summary>
        /// Gets or sets the number of decimal places.
        /// </summary>
        public int DecimalPlaces
        {
            get { return m_DecimalPlaces; }
            set { m_DecimalPlaces = value; }
        }


        /// <summary>
        /// Creates the NC-Code for the specific controller from the curves given as input.
        /// </summary>
        /// <returns>Returns NC-Code as string</returns>
        public string CreateNCCode()
        {
            // Reset before each run so that an error from an earlier call does not stop this one.
            m_ErrorOccured = false;
            // The header takes its start point and tangent from the first curve, so an empty list
            // throws here.
            StringBuilder sb = new StringBuilder(GetHeaderCode(m_Curves[0]));

            foreach (GeomAdaptor_Curve curve in m_Curves)
            {
                switch (curve.GetCurveType())
                {
                    case GeomAbs_CurveType.GeomAbs_Line:
                        sb.Append(GetLineCode(curve));
                        break;
                    case GeomAbs_CurveType.GeomAbs_Circle:
                        sb.Append(GetCircleCode(curve));
                        break;
                    case GeomAbs_CurveType.GeomAbs_BSplineCurve:
                        // Splines are written as a chain of straight segments, one output line
                        // each, joined by line breaks within this one curve entry.
                        List<GeomAdaptor_Curve> lines = new GeomAdaptorToolCollection().SplitSplineToLines(curve);
                        int i = 0;
                        foreach (GeomAdaptor_Curve line in lines)
                        {
                            sb.Append(GetLineCode(line));

                            // No break after the last piece, because the break after the switch
                            // ends this curve.
                            if (i < lines.Count - 1)
                            {
                                sb.Append("\r\n");
                            }
                            i++;
                        }
                        break;
                    default:
                        m_ErrorOccured = true;
                        break;
                }

                // The break is "\r\n" like the header rows on any platform.
                sb.Append("\r\n");

                // Returns null as soon as a circle has no usable direction, or a curve is not a
                // line, circle or spline; the partly built text is thrown away.
                if (m_ErrorOccured == true) { return null; }
            }
            return sb.ToString();
        }

        // get headder code
        private string GetHeaderCode(GeomAdaptor_Curve curve)
        {
            gp_Pnt startCurvePoint = new gp_Pnt();
            gp_Vec startTangentOfCurve = new gp_Vec();

            // D1 gives the point and the first derivative at the parameter; only the unit tangent
            // is kept.
            curve.D1(curve.FirstParameter(), ref startCurvePoint, ref startTangentOfCurve);
            startTangentOfCurve.Normalize();
            // Rotating the tangent by -90 degrees about Z gives the contour normal. For example,
            // tangent (1,0) becomes normal (0,-1).
            startTangentOfCurve.Rotate(new gp_Ax1(new gp_Pnt(0, 0, 0), new gp_Dir(0, 0, 1)), -(Math.PI / 2));

            StringBuilder sb = new StringBuilder();
            sb.Append("$NAME=" + m_ProgramName + "\r\n");

            // Grinding Type
            if (m_ExternalGrinding == true)
            {
                sb.Append("$MODE=OD\r\n");
            }
            else if (m_ExternalGrinding == false && m_BehindCenter == false)
            {
                // BehindCenter only matters for internal grinding; with external grinding it is
                // ignored.
                sb.Append("$MODE=ID\r\n");
            }
            else if (m_ExternalGrinding == false && m_BehindCenter == true)
            {
                sb.Append("$MODE=ID_BEHIND\r\n");
            }

            // Unit
            if (m_UnitInch == true)
            {
                sb.Append("$UNIT=INCH\r\n");
            }
            else
            {
                sb.Append("$UNIT=METR\r\n");
            }

            // Wheel Diameter
            sb.Append("$WHEEL=" + DoubleToString(m_WheelDiameter, 4) + "\r\n");

            // Grinding direction and speed
            if (m_RoationDirectionCCW == true)
            {
                // The direction is written as the sign of the speed. CCW is positive and CW is
                // negative, for example 120 gives "$SPEED=-120.0".
                sb.Append("$SPEED=" + DoubleToString(m_RPM, 1) + "\r\n");
            }
            else
            {
                sb.Append("$SPEED=-" + DoubleToString(m_RPM, 1) + "\r\n");
            }

            // "File" Command
            sb.Append("$FILE=0\r\n");

            if (m_ConstContactPointFeed == true)
            {
                sb.Append("$DIST=CUT\r\n");
            }
            else
            {
                sb.Append("$DIST=RPM\r\n");
            }

            // Startpoint
            sb.Append("/x\t\ty\t\tb\t\teNx\t\teNy\t\tcomment\r\n");
            // The start point has a bulge of 0 in column b; eNx/eNy hold the normal at the start
            // of the first curve.
            sb.Append(DoubleToString(startCurvePoint.X()) + "\t" + DoubleToString(startCurvePoint.Y()) + "\t" + DoubleToString(0) + "\t" + DoubleToString(startTangentOfCurve.X()) + "\t" + DoubleToString(startTangentOfCurve.Y()) + "\t/Startpunkt\r\n");
            
            return sb.ToString();
        }

        // Gets the NC-Code for line
        private string GetLineCode(GeomAdaptor_Curve curve)
        {
            gp_Pnt endCurvePoint = new gp_Pnt();
            gp_Vec startTangentOfCurve = new gp_Vec();

            // The normal is taken at the end of the line; for a straight line it is the same along
            // its whole length.
            curve.D1(curve.LastParameter(), ref endCurvePoint, ref startTangentOfCurve);
            startTangentOfCurve.Normalize();
            startTangentOfCurve.Rotate(new gp_Ax1(new gp_Pnt(0, 0, 0), new gp_Dir(0, 0, 1)), -(Math.PI / 2));

            return DoubleToString(endCurvePoint.X()) + "\t" + DoubleToString(endCurvePoint.Y()) + "\t" + DoubleToString(0) + "\t" + DoubleToString(startTangentOfCurve.X()) + "\t" + DoubleToString(startTangentOfCurve.Y());
        }

        // Gets the NC-Code for circle
        private string GetCircleCode(GeomAdaptor_Curve curve)
        {
            gp_Pnt endCurvePoint = curve.Value(curve.LastParameter());
            double Radius = curve.Circle().Radius();
            double LenghtOfChord = curve.Value(curve.FirstParameter()).Distance(endCurvePoint);
            // This is the arc height (sagitta) of the minor arc, r - sqrt(r² - (c/2)²). For
            // example, r=10 and c=12 give 10-8=2. A chord that rounding makes longer than the
            // diameter counts as the diameter.
            double Bulge = Radius - Math.Pow(Math.Max(0, Math.Pow(Radius, 2) - Math.Pow(LenghtOfChord / 2, 2)), 0.5);

            double fParam = curve.FirstParameter();
            double lParam = curve.LastParameter();

            // Arcs larger than a half circle get the bigger bulge
            double arcAngle = lParam - fParam;
            // The parameter span is brought into 0..2π so that arcs that cross the seam of the
            // circle measure correctly.
            if (arcAngle < 0)
            {
                arcAngle += 2 * Math.PI;
            }
            if (arcAngle > Math.PI)
            {
                // For an arc over 180° the height is r plus the distance from the center to the
                // chord, which is r + (r - minor sagitta). Example: r=10, c=12 gives 20-2=18.
                Bulge = 2 * Radius - Bulge;
            }

            gp_Pnt startCircleCenter = new gp_Pnt();
            gp_Vec startTangentOfCurve = new gp_Vec();
            // The normal is taken at the middle parameter of the arc. The point written into
            // startCircleCenter is the midpoint on the arc, not the center.
            curve.D1((curve.FirstParameter() + curve.LastParameter()) / 2, ref startCircleCenter, ref startTangentOfCurve);
            startTangentOfCurve.Normalize();
            startTangentOfCurve.Rotate(new gp_Ax1(new gp_Pnt(0, 0, 0), new gp_Dir(0, 0, 1)), -(Math.PI / 2));

            int direction = new GeomAdaptorToolCollection().GetCircleDirection(curve, new gp_Vec(0, 0, 1));
            // The sign of the bulge carries the turning direction: direction 1 makes it negative,
            // and -1 leaves it positive.
            if (direction == 1) { Bulge = -Bulge; }
            else if (direction == 0)
            {
                // Direction 0 marks an undeterminable arc. The line is still returned, but
                // CreateNCCode then returns null.
                m_ErrorOccured = true;
            }

            return DoubleToString(endCurvePoint.X()) + "\t" + DoubleToString(endCurvePoint.Y()) + "\t" + DoubleToString(Bulge) + "\t" + DoubleToString(startTangentOfCurve.X()) + "\t" + DoubleToString(startTangentOfCurve.Y());
        }

        // Round double to string with specific decimal places
        private string DoubleToString(double value)
        {
            return DoubleToString(value, m_DecimalPlaces);
        }

        // Double to string with specific decimal places
        private string DoubleToString(double value, int digits)
        {
            // if value is zero the function gives a string "0"
            if (Math.Abs(value) < 1e-08)
            {
                value = 0;
            }
            // Builds a fixed-decimal format. For example, digits=4 gives "{0:0.0000}", and with
            // digits=0 the format is "{0:0.}", which prints no decimals.
            string ds = "{0:0.";
            for (int i = 0; i < digits; i++)
            {
                ds += "0";
            }
            ds += "}";

            string value_str = string.Format(ds, value);
            value_str = value_str.Replace(m_DecimalSeparator, ".");

            return value_str;
        } 
    }
}
