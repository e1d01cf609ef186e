using System;
using System.Linq;
using System.Text;

namespace Nortabex.OCCTools.NCGeneration
{
    /// <summary>
    /// Writes a header block of "$KEY=value" settings and a start point, then one out-of-round row
    /// per contact curve. Curve types other than lines and circles produce no row.
    /// </summary>
    public class NCOORFanuc : NCOORBase
    {
        NCFanuc m_ncFanuc;
        double m_RPM;

        /// <summary>
        /// Creates a new instance of NCOORFanuc.
        /// </summary>
        /// <param name="ProgramName">Machine program name.</param>
        /// <param name="RPM">Revolutions per minute of workpiece.</param>
        /// <param name="RotationDirectionCCW">Rotation direction of the workpiece. Default for creating contact points is CCW.</param>
        /// <param name="ExternalGrinding">True external grinding, false for internal grinding.</param>
        /// <param name="WheelDiameter">Diameter of the grinding wheel.</param>
        /// <param name="Curves">List of contact curve elements.</param>
        public NCOORFanuc(string ProgramName, double RPM, bool RotationDirectionCCW, bool ExternalGrinding, double WheelDiameter, NCCurveList Curves) :
            this(ProgramName, RPM, RotationDirectionCCW, ExternalGrinding, WheelDiameter, false, Curves)
        {
        }
        /// <summary>
        /// Creates a new instance of NCOORFanuc.
        /// </summary>
        /// <param name="ProgramName">Machine program name.</param>
        /// <param name="RPM">Revolutions per minute of workplace.</param>
        /// <param name="RotationDirectionCCW">Rotation direction of the workpiece. Default for creating contact points is CCW.</param>
        /// <param name="ExternalGrinding">True external grinding, false for internal grinding.</param>
        /// <param name="WheelDiameter">Diameter of the grinding wheel.</param>
        /// <param name="BehindCenter">ID grinding machine with wheel head under center.</param>
        /// <param name="Curves">List of contact curve elements.</param>
        public NCOORFanuc(string ProgramName, double RPM, bool RotationDirectionCCW, bool ExternalGrinding, double WheelDiameter, bool BehindCenter, NCCurveList Curves) :
            base(ProgramName, RotationDirectionCCW, ExternalGrinding, WheelDiameter, Curves)
        {
            this.BehindCenter = BehindCenter;
            // The formatter captures the number of decimal places at construction, so it is
            // rebuilt whenever DecimalPlaces changes.
            m_ncFanuc = new NCFanuc(DecimalPlaces);
            m_RPM = RPM;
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
                // Rebuilding the formatter keeps the output precision in step with the new value;
                // reusing the old instance would keep the old precision.
                m_ncFanuc = new NCFanuc(DecimalPlaces);
            }
        }

        public override string CreateNcCode()
        {
            ErrorOccured = false;
            // This requires at least one curve, because an empty list throws on _curves[0].
            StringBuilder strings = new StringBuilder(GetHeaderCode(_curves[0]));
            int lineNumber = 1;
            foreach (NCCurve curve in _curves)
            {
                switch (curve.Curve.GetCurveType())
                {
                    case (GeomAbs.GeomAbs_CurveType.GeomAbs_Line):
                        strings.Append(m_ncFanuc.G01_OOR(curve.Curve));
                        break;
                    case (GeomAbs.GeomAbs_CurveType.GeomAbs_Circle):
                        strings.Append(m_ncFanuc.G0203_OOR(curve.Curve));
                        break;
                }
                // The index maps each curve to its output row, offset by the 8 header lines
                // written before the first curve. The first curve therefore maps to 9.
                curve.NCLineIndex = lineNumber + 8;
                lineNumber++;
                ErrorOccured = m_ncFanuc.Error;
                // ErrorOccured is checked after each curve so generation stops at the first
                // failing element, and null is returned instead of a partial program.
                if (ErrorOccured)
                    return null;
            }
            return strings.ToString();
        }

        protected override string GetHeaderCode(NCCurve curve) 
        {
            gp.gp_Pnt pnt = new gp.gp_Pnt();
            gp.gp_Vec normalVec = new gp.gp_Vec();
            curve.Curve.D1(curve.Curve.FirstParameter(), ref pnt, ref normalVec);
            normalVec.Normalize();

            // Rotating the unit tangent by -90° about +Z gives the normal pointing to the right of
            // the travel direction; a tangent of (1,0) becomes (0,-1).
            normalVec.Rotate(new gp.gp_Ax1(new gp.gp_Pnt(0, 0, 0), new gp.gp_Dir(0, 0, 1)), -Math.PI / 2);
            StringBuilder strings = new StringBuilder();
            strings.Append("$NAME=" + ProgramName + "\r\n");
            if (ExternalGrinding)
                strings.Append("$MODE=OD\r\n");
            else
            {
                // The second condition repeats the outer check, so the ID modes are decided by
                // BehindCenter alone.
                if (!ExternalGrinding && !BehindCenter)
                    strings.Append("$MODE=ID\r\n");
                else if (!ExternalGrinding && BehindCenter)
                    strings.Append("$MODE=ID_BEHIND\r\n");
            }
            if (UnitInch)
                strings.Append("$UNIT=INCH\r\n");
            else
                strings.Append("$UNIT=METR\r\n");
            strings.Append("$WHEEL=" + DoubleToString(WheelDiameter, 4) + "\r\n");
            if (RotationDirectionCCW)
                strings.Append("$SPEED=" + DoubleToString(m_RPM, 1) + "\r\n");
            else
                strings.Append("$SPEED=-" + DoubleToString(m_RPM, 1) + "\r\n");
            strings.Append("$FILE=0\r\n");
            if (ConstContactPointFeed)
                strings.Append("$DIST=CUT\r\n");
            else
                strings.Append("$DIST=RPM\r\n");
            strings.Append("/x\t\ty\t\tb\t\teNx\t\teNy\t\tcomment\r\n");
            strings.Append(DoubleToString(pnt.X()) + "\t" + DoubleToString(pnt.Y()) + "\t" + DoubleToString(0) + "\t" +
                            DoubleToString(normalVec.X()) + "\t" + DoubleToString(normalVec.Y()) + "\t" + "/Startpunkt" + "\r\n");
            return strings.ToString();
        }
    }
}
