using System.Linq;
using System.Text;

using System.Windows.Forms;

namespace Nortabex.OCCTools.NCGeneration
{
    /// <summary>
    /// Writes a contour between G176 and G177 with line numbers in steps of 10, repeating the feed
    /// only when it changes from the previous curve.
    /// </summary>
    public class NCOORHeidenhain : NCOORBase
    {
        NCHeidenhain m_NCHeidenhain;

        /// <summary>
        /// Settings if tool offset correction should be used and if M120 should be written into file.
        /// While using tool offset correction the rest of the geometry must still fit the machine.
        /// </summary>
        public bool ToolOffsetCorrection { get; private set; }
        /// <summary>
        /// Is added to ToolOffsetCorrection. While creating contact points it is not used.
        /// </summary>
        public bool WriteM120 { get; private set; }

        /// <summary>
        /// Creates a new instance of NCOORHeidenhain.
        /// </summary>
        /// <param name="ProgramName">Machine program name.</param>
        /// <param name="RotationDirectionCCW">Rotation direction of the workpiece. Default for creating contact points is CCW.</param>
        /// <param name="ExternalGrinding">True external grinding, false for internal grinding.</param>
        /// <param name="ToolOffsetCorrection">True if tool offset correction is used, false to create a corrected line.</param>
        /// <param name="WheelDiameter">Diameter of the grinding wheel.</param>
        /// <param name="Curves">List of contact curve elements.</param>
        public NCOORHeidenhain(string ProgramName, bool RotationDirectionCCW, bool ExternalGrinding, bool ToolOffsetCorrection, double WheelDiameter, NCCurveList Curves) :
            base(ProgramName, RotationDirectionCCW, ExternalGrinding, WheelDiameter, Curves)
        {
            this.ToolOffsetCorrection = ToolOffsetCorrection;
            m_NCHeidenhain = new NCHeidenhain(DecimalPlaces);
        }

        public override int DecimalPlaces
        {
            get
            {
                return base.DecimalPlaces;
            }
            set
            {
                base.DecimalPlaces = value;
                // This rebuilds the formatter so it uses the new precision.
                m_NCHeidenhain = new NCHeidenhain(DecimalPlaces);
            }
        }

        public override string CreateNcCode()
        {
            ErrorOccured = false;            
            StringBuilder strings = new StringBuilder();
            // Numbering starts at 20 because the header already uses N10 and N20. Each block then
            // adds 10 before writing.
            int lineNumber = 20;
            strings.Append(m_NCHeidenhain.FirstRow(ProgramName, UnitInch));
            strings.Append(GetHeaderCode(_curves[0]));
            if (ConstContactPointFeed)
            {
                lineNumber += 10;
                strings.Append("N" + lineNumber.ToString() + " M109*\r\n");
            }
            bool feedChanged = false;
            // The value -1 forces the first curve to always write its feed, assuming real feeds
            // are never -1.
            int lastFeed = -1;
            foreach (NCCurve curve in _curves)
            {
                lineNumber += 10;
                feedChanged = curve.Feed != lastFeed;
                lastFeed = curve.Feed;
                switch (curve.Curve.GetCurveType())
                {
                    case (GeomAbs.GeomAbs_CurveType.GeomAbs_Line):
                        if (feedChanged)
                            strings.Append(m_NCHeidenhain.G01_XY(lineNumber, curve.Curve, RelativeProgram, curve.Feed.ToString("f0")));
                        else
                            strings.Append(m_NCHeidenhain.G01_XY(lineNumber, curve.Curve, RelativeProgram));
                        break;
                    case (GeomAbs.GeomAbs_CurveType.GeomAbs_Circle):
                        if (feedChanged)
                            strings.Append(m_NCHeidenhain.G0203_XY(lineNumber, curve.Curve, RelativeProgram, curve.Feed.ToString("f0")));
                        else
                            strings.Append(m_NCHeidenhain.G0203_XY(lineNumber, curve.Curve, RelativeProgram));
                        break;
                }
                // This maps the N number to an output row: N30 gives row 7, which accounts for the
                // first-row and header lines before it.
                curve.NCLineIndex = lineNumber / 10 + 4;
                ErrorOccured = m_NCHeidenhain.Error;
                if (ErrorOccured)
                    return null;
            }
            lineNumber += 10;
            strings.Append("N" + lineNumber.ToString() + " G177 End Contour*\r\n");
            strings.Append(m_NCHeidenhain.LastRow(ProgramName, UnitInch));
            return strings.ToString();
        }

        protected override string GetHeaderCode(NCCurve curve)
        {
            gp.gp_Pnt pnt = curve.Curve.Value(curve.Curve.FirstParameter());
            // The start X is taken as a radius, so it is doubled to a diameter. With tool offset
            // correction, the wheel diameter is subtracted to give the wheel-center value.
            double withwheeldiameter = (pnt.X() * 2);
            if (ToolOffsetCorrection)
                withwheeldiameter -= WheelDiameter;
            StringBuilder strings = new StringBuilder();
            strings.Append(";Di=" + DoubleToString(withwheeldiameter) + " Control: GrindPlus IT\r\n");
            strings.Append("N10  G176 Begin Contour ~\r\n");
            strings.Append("     Q380=" + DoubleToString(pnt.X()) + " ;X ~\r\n");
            strings.Append("     Q381=" + DoubleToString(pnt.Y()) + " ;Y ~\r\n");
            string dia;
            // Without offset correction the side code flips with the rotation direction, and
            // internal grinding uses the opposite code to external grinding for the same
            // direction.
            if (ToolOffsetCorrection)
                dia = "+0";
            else
                if (ExternalGrinding)
                    dia = RotationDirectionCCW ? "+2" : "+1";
                else
                    dia = RotationDirectionCCW ? "+1" : "+2";
            strings.Append("     Q386="+dia+" ;COR*\r\n");
            strings.Append("N20 M120 LA99*\r\n");
            return strings.ToString();
        }
    }
}
