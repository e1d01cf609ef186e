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
    /// Object to generate a NC-Code from GeomAdaptor.GeomAdaptor_Curves for a Heidenhain Controller
    /// </summary>
    public class NCGHeidenhain
    {
        private bool m_ConstContactPointFeed = false;
        private double m_WheelDiameter = 0;
        /// <summary>
        /// A feed of 1000 is the default if it is never set; it is written once as F on the first
        /// motion block.
        /// </summary>
        private double m_Feed = 1000;
        private bool m_BehindCenter = false;
        private string m_ProgramName = "Program";
        private bool m_RotationDirectionCCW = true;
        private bool m_ExternalGrinding = true;
        private bool m_UnitInch = false;
        private List<GeomAdaptor_Curve> m_Curves = new List<GeomAdaptor_Curve>();
        private int m_DecimalPlaces = 8;
        private System.Globalization.NumberFormatInfo m_NumberFormatInfo = System.Globalization.CultureInfo.CurrentCulture.NumberFormat;
        private string m_DecimalSeparator;
        private bool m_ErrorOccured = true;
        /// <summary>
        /// When true, the header subtracts the wheel diameter from Di and writes COR as +0.
        /// </summary>
        private bool m_WRK = false;
        /// <summary>
        /// WriteM120 is stored but not read here; the header always writes M120.
        /// </summary>
        private bool m_WriteM120 = true;

        /// <summary>
        /// Creates a new Heidenhain NC-Code generator
        /// </summary>
        /// <param name="programName">Name of the program</param>
        /// <param name="feed">Feed</param>
        /// <param name="rotationDirectionCcw">True = Counterclock wise.</param>
        /// <param name="externalGrinding">True = part is grinded on the outside</param>
        /// <param name="wrk">True = use WRK option</param>
        /// <param name="wheelDiameter">Grinding wheel diameter [mm]</param>
        /// <param name="curves">List of geom adaptor curves to create NC-Code from.</param>
        public NCGHeidenhain(string programName, double feed, bool rotationDirectionCcw, bool externalGrinding, bool wrk, double wheelDiameter, List<GeomAdaptor_Curve> curves)
        {
            m_DecimalSeparator = m_NumberFormatInfo.NumberDecimalSeparator;
            m_ProgramName = programName;
            m_Feed = feed;
            m_RotationDirectionCCW = rotationDirectionCcw;
            m_ExternalGrinding = externalGrinding;
            m_WRK = wrk;
            m_WheelDiameter = wheelDiameter;
            m_Curves = curves;
        }


        /// <summary>
        /// Gets or sets the name of the NC-Program.
        /// </summary>
        public string ProgramName
        {
            get { return m_ProgramName; }
            set { m_ProgramName = value; }
        }

        /// <summary>
        /// Gets or sets feed speed in UPM.
        /// </summary>
        public double Feed
        {
            get { return m_Feed; }
            set { m_Feed = value; }
        }

        /// <summary>
        /// Gets or sets how the feed is calculated: 
        /// <para>True: Constant contact point feed. The feed is calculated by the contact distance.</para>
        /// <para>False: Constant feed. Feed speed in UPM is set by the user.</para>
        /// </summary>
        public bool ConstContactPointFeed
        {
            get { return m_ConstContactPointFeed; }
            set { m_ConstContactPointFeed = value; }
        }

        /// <summary>
        /// Gets or sets the rotation direction:
        /// <para>True: counter clock wise.</para>
        /// <para>False: clock wise.</para>
        /// </summary>
        public bool RotationDirectionCCW
        {
            get { return m_RotationDirectionCCW; }
            set { m_RotationDirectionCCW = value; }
        }

        /// <summary>
        /// Gets or sets the behind center direction.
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
        /// Set this value to true if you want to turn the dresser. 
        /// The wheel diameter is subtracted from the diameter and no radius correction is used.
        /// </summary>
        public bool WRK
        {
            get { return m_WRK; }
            set { m_WRK = value; }
        }

        /// <summary>
        /// Gets or sets whether the M120 code should be written to the NC-Code.
        /// </summary>
        public bool WriteM120
        {
            get { return m_WriteM120; }
            set { m_WriteM120 = value; }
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
            m_ErrorOccured = false;
            StringBuilder sb = new StringBuilder();
            
            bool FirstFeed = true;

            // Block numbers step by 10. N10 and N20 are used by the header, so the contour starts
            // at N30, or N40 when M109 is written.
            int counter = 20;
            sb.Append(GetHeaderCode(m_Curves[0]));
            if (m_ConstContactPointFeed == true)
            {
                counter += 10;
                sb.Append("N" + counter.ToString() + " M109*\r\n"); //Constant cutting speed
            }
            foreach (GeomAdaptor_Curve curve in m_Curves)
            {
                counter += 10;
                switch (curve.GetCurveType())
                {
                    case GeomAbs_CurveType.GeomAbs_Line:
                        sb.Append("N" + counter.ToString() + " " + GetLineCode(curve));
                        break;
                    case GeomAbs_CurveType.GeomAbs_Circle:
                        sb.Append("N" + counter.ToString() + " " + GetCircleCode(curve));
                        break;
                    case GeomAbs_CurveType.GeomAbs_BSplineCurve:
                        List<GeomAdaptor_Curve> lines = new GeomAdaptorToolCollection().SplitSplineToLines(curve);
                        int i = 0;
                        foreach (GeomAdaptor_Curve line in lines)
                        {
                            sb.Append("N" + counter.ToString() + " " + GetLineCode(line));
                            // The F word goes only on the first motion block; after that the feed
                            // is modal.
                            if (FirstFeed == true)
                            {
                                sb.Append(" F" + DoubleToString(m_Feed, 0));
                                FirstFeed = false;
                            }
                            if (i < lines.Count - 1)
                            {
                                sb.Append("*\r\n");
                                // Each spline piece after the first gets its own block number. The
                                // last piece takes the terminator that is written after the
                                // switch.
                                counter += 10;
                            }
                            i++;
                        }
                        break;
                    default:
                        m_ErrorOccured = true;
                        break;
                }
                // If the first curve was a line or circle, F is added here along with the block
                // terminator "*".
                if (FirstFeed == true)
                {
                    sb.Append(" F" + DoubleToString(m_Feed, 0) + "*\r\n");
                    FirstFeed = false;
                }
                else
                {
                    sb.Append("*\r\n");
                }
                
                // Returns null at the first circle whose direction failed, or the first curve of
                // another type; no partial program is returned.
                if (m_ErrorOccured == true) { return null; }
            }

            counter += 10;
            sb.Append("N" + counter.ToString() + " G177 End Contour*\r\n");
            sb.Append(GetFooterCode());
            return sb.ToString();
        }

        // get headder code
        private string GetHeaderCode(GeomAdaptor_Curve curve)
        {
            gp_Pnt startCurvePoint = curve.Value(curve.FirstParameter());
            // Despite its name, DieRadius is twice the X value, which is a diameter. For example,
            // X=25 gives Di=50, or 40 with WRK and a 10 mm wheel.
            double DieRadius = startCurvePoint.X() * 2;
            if (m_WRK == true) { DieRadius -= m_WheelDiameter; }

            StringBuilder sb = new StringBuilder();
            sb.Append("% " + m_ProgramName + " ");
            if (m_UnitInch == true)
            {
                sb.Append(" G70\r\n");
            }
            else
            {
                sb.Append(" G71\r\n");
            }
            sb.Append(";Di=" + DoubleToString(DieRadius) + " Control: GrindPlus IT\r\n");
            sb.Append("N10  G176 Begin Contour ~\r\n");
            sb.Append("     Q380=" + DoubleToString(startCurvePoint.X()) + " ;X ~\r\n");
            sb.Append("     Q381=" + DoubleToString(startCurvePoint.Y()) + " ;Y ~\r\n");
            string COR = string.Empty;
            if (m_WRK == true)
            {
                COR = "+0";
            }
            else
            {
                if (m_ExternalGrinding == true)
                {
                    // COR sets the radius correction side. CCW gives +2 outside and +1 inside, so
                    // internal grinding mirrors external.
                    COR = (m_RotationDirectionCCW == true) ? "+2" : "+1";
                }
                else
                {
                    COR = (m_RotationDirectionCCW == true) ? "+1" : "+2";
                }
            }
            sb.Append("     Q386=" + COR + " ;COR*\r\n");
            sb.Append("N20 M120 LA99*\r\n");
            return sb.ToString();
        }

        // Gets the NC-Code for line
        private string GetLineCode(GeomAdaptor_Curve curve)
        {
            gp_Pnt endCurvePoint = curve.Value(curve.LastParameter());
            string lineCode = "G01 X" + DoubleToString(endCurvePoint.X()) + " Y" + DoubleToString(endCurvePoint.Y());

            
            return lineCode;
        }

        // Gets the NC-Code for circle
        private string GetCircleCode(GeomAdaptor_Curve curve)
        {
            gp_Pnt center = curve.Circle().Location();
            gp_Pnt endPoint = curve.Value(curve.LastParameter());
            string circleCode = string.Empty;
                       
            int direction = new GeomAdaptorToolCollection().GetCircleDirection(curve, new gp_Vec(0, 0, 1));
            // Direction 1 gives G02 and -1 gives G03. I/J are written as the absolute center
            // coordinates, not offsets.
            if (direction == 1) { circleCode = "G02 "; }
            else if (direction == -1) { circleCode = "G03 "; }
            else { m_ErrorOccured = true; }

            circleCode = circleCode + "X" + DoubleToString(endPoint.X()) + " Y" + DoubleToString(endPoint.Y()) + " I" + DoubleToString(center.X()) + " J" +  DoubleToString(center.Y());

            return circleCode;
        }

        // Gets the footer code
        private string GetFooterCode()
        {
            // The footer repeats the program name and the unit code from the header.
            string returnstring = "N99999999 %" + m_ProgramName + " ";
            if (m_UnitInch == true)
            {
                returnstring += "G70";
            }
            else
            {
                returnstring += "G71";
            }
            return returnstring;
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
            string ds = "{0:0.";
            for (int i = 0; i < digits; i++)
            {
                ds += "0";
            }
            ds += "}";

            string value_str = string.Format(ds, value);
            value_str = value_str.Replace(m_DecimalSeparator, ".");

            // Every non-negative value, zero included, gets a leading "+", for example
            // "+0.00000000".
            if (value >= 0)
            {
                value_str = "+" + value_str;
            }

            return value_str;
        } 
    }
}
