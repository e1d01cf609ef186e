/*
 * Builds single NC blocks as strings from OCCT curves or raw coordinates. Each block starts with N
 * and the block number and ends with FormatLineFeed. Curve-based methods take the end point at the
 * curve's last parameter; with relative set they output the vector from the start point to the end
 * point instead. Every number passes through DoubleToString, which rounds to the configured digits
 * and forces a dot as decimal separator. The base constructor sets only the separator, so a
 * subclass must set _decimalPlaces, FormatLineFeed and both factors; otherwise the factors stay 0
 * and every scaled coordinate prints as zero. Arc methods set the shared Error flag when the
 * direction helper returns neither 1 nor -1.
 */
using System;
using System.Windows.Forms;
using GeomAdaptor;
using gp;
using System.Globalization;

namespace Nortabex.OCCTools.NCGeneration.CodeBuilder
{
    public abstract class NCCodeBuilderBase
    {
        /// <summary>
        /// Digit count used by the one-argument DoubleToString; the base leaves it at 0, so a
        /// subclass constructor sets it.
        /// </summary>
        protected int _decimalPlaces;
        /// <summary>
        /// Captured once from the current culture at construction, so a culture change made
        /// afterwards is not picked up when DoubleToString swaps it for a dot.
        /// </summary>
        protected string _decimalSeparator;

        /// <summary>
        /// Set to true by both G0203 methods when the arc direction is undetermined; nothing in
        /// this class clears it after construction, so once set it stays set.
        /// </summary>
        protected bool m_Error;

        /// <summary>
        /// True once a block could not be written completely (an arc without a direction).
        /// </summary>
        public bool Error { get { return m_Error; } }

        /// <summary>
        /// Scale the curve's geometric X and Y before output. The ZX methods write scaled geometric
        /// X as the Z word and scaled geometric Y as the X word. The raw-coordinate overloads and
        /// G0203_XY apply no factor.
        /// </summary>
        public double XFactor { get; set; }
        public double YFactor { get; set; }
        /// <summary>
        /// Terminator appended to each block; each subclass supplies its controller's ending.
        /// </summary>
        public string FormatLineFeed { get; set; }

        public NCCodeBuilderBase()
        {
            _decimalSeparator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
        }

        protected string DoubleToString(double value)
        {
            return DoubleToString(value, _decimalPlaces);
        }
        /// <summary>
        /// Builds a custom format from the digit count: digits = 3 gives {0:0.000}, so 2.34567
        /// becomes 2.346. In a culture with a comma separator that reads 2,346 before the replace
        /// turns it into 2.346.
        /// </summary>
        protected string DoubleToString(double value, int digits)
        {
            // Magnitudes below 1e-8 are treated as exact zero, so residues from geometric
            // computation print as zero.
            if (Math.Abs(value) < 0.00000001)
                value = 0;
            string formatStr = "{0:0.";
            for (int i = 0; i < digits; i++)
                formatStr += "0";
            formatStr += "}";
            string retVal = string.Format(formatStr, value);
            retVal = retVal.Replace(_decimalSeparator, ".");
            return retVal;
        }

       

        public string G00_X(int lineNumber, GeomAdaptor_Curve curve, bool relative = false)
        {
            gp_Pnt p = curve.Value(curve.LastParameter());
            string retVal = string.Empty;
            gp_Vec v = new gp_Vec(p.XYZ());
            if (relative)
            {
                gp_Pnt p2 = curve.Value(curve.FirstParameter());
                v = new gp_Vec(p2, p);
            }
            retVal = "N" + lineNumber + " G00 X" + DoubleToString(YFactor * v.Y()) + FormatLineFeed;
            return retVal;
        }
        public string G00_Y(int lineNumber, GeomAdaptor_Curve curve, bool relative)
        {
            gp_Pnt p = curve.Value(curve.LastParameter());
            string retVal = string.Empty;
            gp_Vec v = new gp_Vec(p.XYZ());
            if (relative)
            {
                gp_Pnt p2 = curve.Value(curve.FirstParameter());
                v = new gp_Vec(p2, p);
            }
            retVal = "N" + lineNumber + " G00 Y" + DoubleToString(YFactor * v.Y()) + FormatLineFeed;
            return retVal;
        }
        /// <summary>
        /// Writes the scaled geometric X coordinate as the Z word, the same mapping the ZX methods
        /// use.
        /// </summary>
        public string G00_Z(int lineNumber, GeomAdaptor_Curve curve, bool relative = false)
        {
            gp_Pnt p = curve.Value(curve.LastParameter());
            string retVal = string.Empty;
            gp_Vec v = new gp_Vec(p.XYZ());
            if (relative)
            {
                gp_Pnt p2 = curve.Value(curve.FirstParameter());
                v = new gp_Vec(p2, p);
            }
            retVal = "N" + lineNumber + " G00 Z" + DoubleToString(XFactor * v.X()) + FormatLineFeed;
            return retVal;
        }
        public string G00_XY(int lineNumber, GeomAdaptor_Curve curve, bool relative)
        {
            gp_Pnt p = curve.Value(curve.LastParameter());
            // v starts as the end point's position vector, and relative mode replaces it with the
            // start-to-end vector. Example with both factors 1: start (1,2) and end (4,6) give X4
            // Y6 in absolute mode and X3 Y4 in relative mode.
            gp_Vec v = new gp_Vec(p.XYZ());
            if (relative)
            {
                gp_Pnt p2 = curve.Value(curve.FirstParameter());
                v = new gp_Vec(p2, p);
            }
            string retVal = "N" + lineNumber + " G00 X" + DoubleToString(XFactor * v.X()) + " Y" + DoubleToString(YFactor * v.Y()) + FormatLineFeed;
            return retVal;
        }
        /// <summary>
        /// Point overload with no relative option: the point's X becomes the Z word and its Y the X
        /// word, each scaled.
        /// </summary>
        public string G00_ZX(int lineNumber, gp_Pnt point)
        {
            string retVal = "N" + lineNumber + " G00 Z" + DoubleToString(XFactor * point.X()) + " X" + DoubleToString(YFactor * point.Y()) + FormatLineFeed;
            return retVal;
        }

        /// <summary>
        /// A non-empty additionalString is appended after one space. Passing withLineFeed false
        /// leaves the block open so the caller can add more words before the terminator.
        /// </summary>
        public string G00_ZX(int lineNumber, GeomAdaptor_Curve curve, bool relative = false, string additionalString = "", bool withLineFeed = true)
        {
            gp_Pnt p = curve.Value(curve.LastParameter());
            string retVal = string.Empty;
            gp_Vec v = new gp_Vec(p.XYZ());
            if (relative)
            {
                gp_Pnt p2 = curve.Value(curve.FirstParameter());
                v = new gp_Vec(p2, p);
            }
            retVal = "N" + lineNumber + " G00 Z" + DoubleToString(XFactor * v.X()) + " X" + DoubleToString(YFactor * v.Y());

            if (additionalString != string.Empty)
                retVal = retVal + " " + additionalString;
            if (withLineFeed)
                retVal += FormatLineFeed;

            return retVal;
        }

        /// <summary>
        /// Forwards an empty feed, which omits the F word.
        /// </summary>
        public string G01_XY(int lineNumber, GeomAdaptor_Curve curve, bool relative)
        {
            return G01_XY(lineNumber, curve, relative, string.Empty);
        }

        public string G01_XY(int lineNumber, GeomAdaptor_Curve curve, bool relative, string feed)
        {
            gp_Pnt p = curve.Value(curve.LastParameter());
            string retVal = string.Empty;
            gp_Vec v = new gp_Vec(p.XYZ());
            if (relative)
            {
                gp_Pnt p2 = curve.Value(curve.FirstParameter());
                v = new gp_Vec(p2, p);
            }

            // An empty feed leaves out the F word; any other value is written verbatim after F,
            // without numeric formatting.
            if (feed != string.Empty)
            {
                retVal =
                "N" + lineNumber + " G01 X" + DoubleToString(XFactor * v.X()) + " Y" + DoubleToString(YFactor * v.Y()) +
                " F" + feed + FormatLineFeed;
            }
            else
            {
                retVal =
                "N" + lineNumber + " G01 X" + DoubleToString(XFactor * v.X()) + " Y" + DoubleToString(YFactor * v.Y()) +
                FormatLineFeed;
            }

            return retVal;
        }

        public string G01_XY(int lineNumber, double X, double Y)
        {
            return G01_XY(lineNumber, X, Y, string.Empty);
        }

        /// <summary>
        /// Writes X and Y exactly as given, ignoring XFactor and YFactor.
        /// </summary>
        public string G01_XY(int lineNumber, double X, double Y, string feed)
        {
            string retVal = string.Empty;

            if (feed != string.Empty)
            {
                retVal =
"N" + lineNumber + "G01 X" + DoubleToString(X) + " Y" + DoubleToString(Y) +
" F" + feed + FormatLineFeed;
            }
            else
            {
                retVal =
                "N" + lineNumber + "G01 X" + DoubleToString(X) + " Y" + DoubleToString(Y) +
                 FormatLineFeed;
            }
            return retVal;
        }

        public string G01_ZX(int lineNumber, GeomAdaptor_Curve curve, bool relative)
        {
            return G01_ZX(lineNumber, curve, relative, string.Empty);
        }

        /// <summary>
        /// Word order is Z, X, optional F, optional additionalString, then the terminator unless
        /// withLineFeed is false.
        /// </summary>
        public string G01_ZX(int lineNumber, GeomAdaptor_Curve curve, bool relative, string feed, string additionalString = "", bool withLineFeed = true)
        {
            gp_Pnt p = curve.Value(curve.LastParameter());
            string retVal = string.Empty;
            gp_Vec v = new gp_Vec(p.XYZ());
            if (relative)
            {
                gp_Pnt p2 = curve.Value(curve.FirstParameter());
                v = new gp_Vec(p2, p);
            }

            if (feed != string.Empty)
            {
                retVal =
                "N" + lineNumber + " G01 Z" + DoubleToString(XFactor * v.X()) + " X" + DoubleToString(YFactor * v.Y()) +
                " F" + feed;
            }
            else
            {
                retVal =
                "N" + lineNumber + " G01 Z" + DoubleToString(XFactor * v.X()) + " X" + DoubleToString(YFactor * v.Y());
            }

            if (additionalString != string.Empty)
                retVal = retVal + " " + additionalString;
            if (withLineFeed)
                retVal += FormatLineFeed;


            return retVal;
        }

        public string G01_ZX(int lineNumber, double X, double Y)
        {
            return G01_ZX(lineNumber, X, Y, string.Empty);
        }

        public string G01_ZX(int lineNumber, double X, double Y, string feed)
        {
            string retVal = string.Empty;

            if (feed != string.Empty)
            {
                retVal =
                "N" + lineNumber + " G01 Z" + DoubleToString(X) + " X" + DoubleToString(Y) +
                " F" + feed + FormatLineFeed;
            }
            else
            {
                retVal =
                "N" + lineNumber + " G01 Z" + DoubleToString(X) + " X" + DoubleToString(Y) +
                                 FormatLineFeed;
            }

            return retVal;
        }

        public string G0203_XY(int lineNumber, GeomAdaptor_Curve curve, bool relative)
        {
            return G0203_XY(lineNumber, curve, relative, string.Empty);
        }
        /// <summary>
        /// XY-plane arc block: the end point goes to X/Y, the centre to I/J, and the turning sense
        /// about +Z selects G02 or G03.
        /// </summary>
        public string G0203_XY(int lineNumber, GeomAdaptor_Curve curve, bool relative, string feed)
        {
            // Centre of the arc's underlying circle; Circle() expects the curve to be circular.
            gp_Pnt middle = curve.Circle().Location();

            gp_Pnt p = curve.Value(curve.LastParameter());

            string retVal = "N" + lineNumber;
            var th = new OCCTools.Collections.GeomAdaptorToolCollection();
            // A direction of 1 yields G02 and -1 yields G03. Any other result sets m_Error, and
            // the block gets no G word while its coordinates are still written.
            switch (th.GetCircleDirection(curve, new gp_Vec(0, 0, 1)))
            {
                case 1:
                    retVal += " G02 ";
                    break;
                case -1:
                    retVal += " G03 ";
                    break;
                default:
                    m_Error = true;
                    break;
            }

            if (relative)
            {
                gp_Pnt p2 = curve.Value(curve.FirstParameter());
                gp_Vec v3 = new gp_Vec(p2, middle);

                middle = new gp_Pnt(v3.XYZ());
            }

            if (feed != string.Empty)
            {
                // X and Y are the end point's coordinates without scale factors.
                retVal = retVal + "X" + DoubleToString(p.X()) + " Y" + DoubleToString(p.Y()) +
                    " I" + DoubleToString(middle.X()) + " J" + DoubleToString(middle.Y()) +
                     " F" + feed + FormatLineFeed;
            }
            else
            {
                retVal = retVal + "X" + DoubleToString(p.X()) + " Y" + DoubleToString(p.Y()) +
                    " I" + DoubleToString(middle.X()) + " J" + DoubleToString(middle.Y()) +
                     FormatLineFeed;
            }


            return retVal;
        }



        public string G0203_ZX(int lineNumber, GeomAdaptor_Curve curve, bool relative)
        {
            return G0203_ZX(lineNumber, curve, relative, string.Empty);
        }
        /// <summary>
        /// ZX-plane arc written with a radius word R instead of a centre. The end point, or the
        /// start-to-end vector in relative mode, is mapped like in the other ZX methods, with
        /// geometric X as Z.
        /// </summary>
        public string G0203_ZX(int lineNumber, GeomAdaptor_Curve curve, bool relative, string feed)
        {
            gp_Pnt p = curve.Value(curve.LastParameter());

            string retVal = "N" + lineNumber;
            var th = new OCCTools.Collections.GeomAdaptorToolCollection();
            // Same direction mapping and error handling as G0203_XY.
            switch (th.GetCircleDirection(curve, new gp_Vec(0, 0, 1)))
            {
                case 1:
                    retVal += " G02 ";
                    break;
                case -1:
                    retVal += " G03 ";
                    break;
                default:
                    m_Error = true;
                    break;
            }

            gp_Vec v = new gp_Vec(p.XYZ());
            if (relative)
            {
                gp_Pnt p2 = curve.Value(curve.FirstParameter());
                v = new gp_Vec(p2, p);
            }

            if (feed != string.Empty)
            {
                // R is the circle radius without scaling, while Z and X carry the factors.
                retVal = retVal + "Z" + DoubleToString(XFactor * v.X()) + " X" + DoubleToString(YFactor * v.Y()) +
                    " R" + DoubleToString(curve.Circle().Radius()) +
                     " F" + feed + FormatLineFeed;
            }
            else
            {
                retVal = retVal + "Z" + DoubleToString(XFactor * v.X()) + " X" + DoubleToString(YFactor * v.Y()) +
                    " R" + DoubleToString(curve.Circle().Radius()) + FormatLineFeed;
            }


            return retVal;
        }

        /// <summary>
        /// G40, G41 and G42 emit bare blocks that cancel tool radius compensation or switch it on
        /// to the left or right; they carry no coordinates.
        /// </summary>
        public string G40(int lineNumber)
        {
            string retVal = "N" + lineNumber;
            retVal = retVal + " G40" + FormatLineFeed;
            return retVal;
        }
        public string G41(int lineNumber)
        {
            string retVal = "N" + lineNumber;
            retVal = retVal + " G41" + FormatLineFeed;
            return retVal;
        }
        public string G42(int lineNumber)
        {
            string retVal = "N" + lineNumber;
            retVal = retVal + " G42" + FormatLineFeed;
            return retVal;
        }
        /// <summary>
        /// G90 and G91 select absolute and incremental dimensions, so the mode written should match
        /// the relative argument passed to the motion blocks that follow.
        /// </summary>
        public string G90(int lineNumber)
        {
            string retVal = "N" + lineNumber;
            retVal = retVal + " G90" + FormatLineFeed;
            return retVal;
        }
        public string G91(int lineNumber)
        {
            string retVal = "N" + lineNumber;
            retVal = retVal + " G91" + FormatLineFeed;
            return retVal;
        }
      
        public string M99(int lineNumber)
        {
            string retVal = "N" + lineNumber;
            retVal = retVal + " M99" + FormatLineFeed;
            return retVal;
        }


    }
}
