/*
 * Writes a semicolon-separated text report describing a chain of adapted curves to a file. The
 * constructor keeps the caller's curve list, and SaveContourDatas rebuilds the whole report
 * through generateContourDataString before writing it out. For each curve, one helper is picked by
 * curve type (line, arc, B-spline or fallback) to write that curve's rows. The loop then adds the
 * gap and the signed angle from that curve's end to the next curve's start, and it wraps from the
 * last curve back to the first. Any exception while building or writing makes the save return
 * false.
 */
using GeomAbs;
using GeomAdaptor;
using Geom;
using gp;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Nortabex.OCCTools.Collections;

namespace Nortabex.OCCTools.Diagnostic {
    public class ExportContourData {
        /// <summary>
        /// Report buffer. It is replaced on every save and stays null until the first save.
        /// </summary>
        private StringBuilder m_ContourDataString;
        private List<GeomAdaptor_Curve> m_Contour = new List<GeomAdaptor_Curve>();
        private GeomAdaptorToolCollection m_GeomAdaptorTools = new GeomAdaptorToolCollection();
        
        public ExportContourData(List<GeomAdaptor_Curve> Contour) {
            // Keeps a reference to the caller's list, so changes the caller makes to that list
            // appear in the next save.
            m_Contour = Contour;
        }

        /// <summary>
        /// Returns false if any exception is thrown, such as a null list or an unopenable path, and
        /// true otherwise. An empty list writes an empty file. FileMode.Create truncates an
        /// existing file at Path.
        /// </summary>
        public bool SaveContourDatas(string Path) {
            FileStream outputFile;
            StreamWriter outputStream;
            try {
                // The text is built before the file is opened, so a failure while evaluating the
                // curves leaves any existing file unchanged.
                this.generateContourDataString();
                outputFile = new FileStream(Path, FileMode.Create, FileAccess.Write, FileShare.ReadWrite);
                outputStream = new StreamWriter(outputFile);
                outputStream.Write(m_ContourDataString);
                outputStream.Close();
                outputFile.Close();
            }
            catch {
                return false;
            }
            return true;
        }
        #region private functions
        private void generateContourDataString() {
            m_ContourDataString = new StringBuilder();
            for (int i = 0; i < m_Contour.Count; i++) {
                GeomAdaptor_Curve curve, nextCurve;
                // The last curve is paired with curve 0, which treats the contour as closed. With
                // a single curve, that curve is compared with itself.
                if (i >= m_Contour.Count - 1) {
                    curve = m_Contour[i];
                    nextCurve = m_Contour[0];
                }
                else {
                    curve = m_Contour[i];
                    nextCurve = m_Contour[i + 1];
                }
                switch (curve.GetCurveType()) {
                    case (GeomAbs_CurveType.GeomAbs_Line):
                        m_ContourDataString.Append(getLineDataString(curve, i));
                        break;
                    case (GeomAbs_CurveType.GeomAbs_Circle):
                        m_ContourDataString.Append(getArcDataString(curve, i));
                        break;
                    case (GeomAbs_CurveType.GeomAbs_BSplineCurve):
                        m_ContourDataString.Append(getBSplineDataString(curve, i));
                        break;
                    default:
                        m_ContourDataString.Append(getUnknownDataString(curve, i));
                        break;
                }
                //calculate angle between this curve and next curve
                gp_Pnt contourEndPoint = new gp_Pnt();
                gp_Vec contourEndPointVec = new gp_Vec();
                // D1 returns the point and the first derivative. The derivative's length does not
                // matter to the angle below, only its direction.
                curve.D1(curve.LastParameter(), ref contourEndPoint, ref contourEndPointVec);
                gp_Pnt firstPointNextCurve = new gp_Pnt();
                gp_Vec firstPointNextCurveVec = new gp_Vec();
                nextCurve.D1(nextCurve.FirstParameter(), ref firstPointNextCurve, ref firstPointNextCurveVec);
                // The angle is signed, using +Z as the reference axis. For example, an end tangent
                // of (1,0,0) and a next start tangent of (0,1,0) give +pi/2, which is written as
                // 90 degrees.
                double angle = contourEndPointVec.AngleWithRef(firstPointNextCurveVec, new gp_Vec(0, 0, 1));
                double gap = contourEndPoint.Distance(firstPointNextCurve);
                //add gap and angle info to text string
                m_ContourDataString.Append(";;;;;;;;;\r\n");
                m_ContourDataString.Append(";Gap;" + gap.ToString("F8") + 
                    ";Angle;" + (angle / Math.PI * 180).ToString("F8") + ";;;;\r\n");
                m_ContourDataString.Append(";;;;;;;;;\r\n");
            }
        }
        /// <summary>
        /// Writes four rows. The type label shares the first row with the start point, and the
        /// curve index opens the second row. The length is the chord from start to end, which
        /// equals the true length for a line.
        /// </summary>
        private string getLineDataString(GeomAdaptor_Curve curve, int number) {
            string returnStr = string.Empty;
            returnStr += "Line;";
            gp_Pnt startPoint = new gp_Pnt();
            gp_Vec startVec = new gp_Vec();
            curve.D1(curve.FirstParameter(), ref startPoint, ref startVec);
            // Tangents are scaled to unit length, so the written vectors show direction only.
            startVec.Normalize();
            returnStr += "Start Point;X;" + startPoint.X().ToString("F8") +
                ";Y;" + startPoint.Y().ToString("F8") +
                ";Z;" + startPoint.Z().ToString("F8") + ";;" + "\r\n";
            returnStr += number.ToString() + ";Start Tangential Vector;X;" + startVec.X().ToString("F8") +
                ";Y;" + startVec.Y().ToString("F8") +
                ";Z;" + startVec.Z().ToString("F8") + ";;" + "\r\n";
            gp_Pnt endPoint = new gp_Pnt();
            gp_Vec endVec = new gp_Vec();
            curve.D1(curve.LastParameter(), ref endPoint, ref endVec);
            endVec.Normalize();
            returnStr += ";End Point;X;" + endPoint.X().ToString("F8") +
                ";Y;" + endPoint.Y().ToString("F8") +
                ";Z;" + endPoint.Z().ToString("F8") + ";;" + "\r\n";
            returnStr += ";End Tangential Vector;X;" + endVec.X().ToString("F8") +
                ";Y;" + endVec.Y().ToString("F8") +
                ";Z;" + endVec.Z().ToString("F8") + 
                ";Length;" + startPoint.Distance(endPoint).ToString("F8") + "\r\n";
            return returnStr;
        }
        /// <summary>
        /// Uses the same four rows as a line, then adds the centre row and one row with the radius,
        /// start and end angles, and arc length.
        /// </summary>
        private string getArcDataString(GeomAdaptor_Curve curve, int number) {
            string returnStr = string.Empty;
            returnStr += "Arc;";
            gp_Pnt startPoint = new gp_Pnt();
            gp_Vec startVec = new gp_Vec();
            curve.D1(curve.FirstParameter(), ref startPoint, ref startVec);
            startVec.Normalize();
            returnStr += "Start Point;X;" + startPoint.X().ToString("F8") +
                ";Y;" + startPoint.Y().ToString("F8") +
                ";Z;" + startPoint.Z().ToString("F8") + ";;" + "\r\n";
            returnStr += number.ToString() + ";Start Tangential Vector;X;" + startVec.X().ToString("F8") +
                ";Y;" + startVec.Y().ToString("F8") +
                ";Z;" + startVec.Z().ToString("F8") + ";;" + "\r\n";
            gp_Pnt endPoint = new gp_Pnt();
            gp_Vec endVec = new gp_Vec();
            curve.D1(curve.LastParameter(), ref endPoint, ref endVec);
            endVec.Normalize();
            returnStr += ";End Point;X;" + endPoint.X().ToString("F8") +
                ";Y;" + endPoint.Y().ToString("F8") +
                ";Z;" + endPoint.Z().ToString("F8") + ";;" + "\r\n";
            returnStr += ";End Tangential Vector;X;" + endVec.X().ToString("F8") +
                ";Y;" + endVec.Y().ToString("F8") +
                ";Z;" + endVec.Z().ToString("F8") + ";;" + "\r\n";
            // Circle() exposes the underlying circle, and Location() is its centre.
            gp_Pnt circleCenterPoint = curve.Circle().Location();
            returnStr += ";Center Point;X;" + circleCenterPoint.X().ToString("F8") +
                ";Y;" + circleCenterPoint.Y().ToString("F8") +
                ";Z;" + circleCenterPoint.Z().ToString("F8") + ";;" + "\r\n";
            double radius = curve.Circle().Radius();
            // Both angles are converted with the same radians-to-degrees factor used for the gap
            // angle.
            double startAngle = m_GeomAdaptorTools.AngleToXAxis(circleCenterPoint, startPoint);
            double endAngle = m_GeomAdaptorTools.AngleToXAxis(circleCenterPoint, endPoint);
            returnStr += ";Radius;" + radius.ToString("F8") +
                ";Start Angle;" + (startAngle / Math.PI * 180).ToString("F8") +
                ";End Angle;" + (endAngle / Math.PI * 180).ToString("F8") +
                ";;Length;" + radius * (curve.LastParameter() - curve.FirstParameter()) + "\r\n";
            return returnStr;
        }
        /// <summary>
        /// Start and end tangents are written as raw derivatives, not unit vectors as in the other
        /// helpers. Interior knot points are listed between the start and end rows, each with its
        /// chord distance from the previous listed point.
        /// </summary>
        private string getBSplineDataString(GeomAdaptor_Curve curve, int number) {
            string returnStr = string.Empty;
            returnStr += "BSpline;";
            Geom_BSplineCurve splineCurve = curve.BSpline();
            int nbKnots = splineCurve.NbKnots();
            gp_Pnt splinePoint = new gp_Pnt();
            gp_Pnt lastSplinePoint = new gp_Pnt();
            gp_Vec splineVec = new gp_Vec();
            // The underlying spline is evaluated at the adapter's trimmed first parameter, so the
            // start row matches the adapted range rather than the spline's own start.
            splineCurve.D1(curve.FirstParameter(), ref splinePoint, ref splineVec);
            returnStr += "Start Point;X;" + splinePoint.X().ToString("F8") +
                ";Y;" + splinePoint.Y().ToString("F8") +
                ";Z;" + splinePoint.Z().ToString("F8") + ";;" + "\r\n";
            returnStr += number.ToString() + ";Start Tangential Vector;X;" + splineVec.X().ToString("F8") +
                ";Y;" + splineVec.Y().ToString("F8") +
                ";Z;" + splineVec.Z().ToString("F8") + ";;" + "\r\n";
            // Holds the previous listed point's coordinates separately from splinePoint, which
            // each later D1 call refills.
            lastSplinePoint = splinePoint.MakeCopy();
            // Knot indices are 1-based. Only knots strictly inside the trimmed parameter range are
            // written, so the end knots are never listed twice.
            for (int i = 1; i <= nbKnots; i++) {
                // Every knot is evaluated, including those outside the range. For example, knots
                // 0, 1 and 2 with a range of [0, 2] list only knot 1.
                splineCurve.D1(splineCurve.Knot(i), ref splinePoint, ref splineVec);
                if (splineCurve.Knot(i) > curve.FirstParameter() &&
                    splineCurve.Knot(i) < curve.LastParameter()) {
                    returnStr += ";Knot;X;" + splinePoint.X().ToString("F8") +
                        ";Y;" + splinePoint.Y().ToString("F8") +
                        ";Z;" + splinePoint.Z().ToString("F8") +
                        ";Length (Point To Point As Line);" + lastSplinePoint.Distance(splinePoint).ToString("F8") + "\r\n";
                    lastSplinePoint = splinePoint.MakeCopy();
                }
            }
            // The end row's chord is measured from the last listed interior knot, or from the
            // start point if no knot fell inside the range.
            splineCurve.D1(curve.LastParameter(), ref splinePoint, ref splineVec);
            returnStr += ";End Point;X;" + splinePoint.X().ToString("F8") +
                ";Y;" + splinePoint.Y().ToString("F8") +
                ";Z;" + splinePoint.Z().ToString("F8") + 
                ";Length (Point To Point As Line);" + lastSplinePoint.Distance(splinePoint).ToString("F8") + "\r\n";
            returnStr += ";End Tangential Vector;X;" + splineVec.X().ToString("F8") +
                ";Y;" + splineVec.Y().ToString("F8") +
                ";Z;" + splineVec.Z().ToString("F8") + ";;" + "\r\n";
            return returnStr;
        }
        /// <summary>
        /// Fallback for every other curve type. It writes the type name, then the same rows as a
        /// line, with a chord length that can be shorter than the true curve length.
        /// </summary>
        private string getUnknownDataString(GeomAdaptor_Curve curve, int number) {
            string returnStr = string.Empty;
            returnStr += "Unsupported Curve Of Type " + curve.GetCurveType().ToString() + ";";
            gp_Pnt startPoint = new gp_Pnt();
            gp_Vec startVec = new gp_Vec();
            curve.D1(curve.FirstParameter(), ref startPoint, ref startVec);
            startVec.Normalize();
            returnStr += "Start Point;X;" + startPoint.X().ToString("F8") +
                ";Y;" + startPoint.Y().ToString("F8") +
                ";Z;" + startPoint.Z().ToString("F8") + ";;" + "\r\n";
            returnStr += number.ToString() + ";Start Tangential Vector;X;" + startVec.X().ToString("F8") +
                ";Y;" + startVec.Y().ToString("F8") +
                ";Z;" + startVec.Z().ToString("F8") + ";;" + "\r\n";
            gp_Pnt endPoint = new gp_Pnt();
            gp_Vec endVec = new gp_Vec();
            curve.D1(curve.LastParameter(), ref endPoint, ref endVec);
            endVec.Normalize();
            returnStr += ";End Point;X;" + endPoint.X().ToString("F8") +
                ";Y;" + endPoint.Y().ToString("F8") +
                ";Z;" + endPoint.Z().ToString("F8") + ";;" + "\r\n";
            returnStr += ";End Tangential Vector;X;" + endVec.X().ToString("F8") +
                ";Y;" + endVec.Y().ToString("F8") +
                ";Z;" + endVec.Z().ToString("F8") +
                ";Length;" + startPoint.Distance(endPoint).ToString("F8") + "\r\n";
            return returnStr;
        }
        #endregion 
    }
}
