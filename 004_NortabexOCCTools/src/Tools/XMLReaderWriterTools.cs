using System;
using System.Collections.Generic;
using System.Xml;
using BRepAdaptor;
using BRepBuilderAPI;
using Geom;
using GeomAbs;
using GeomAdaptor;
using gp;
using Nortabex.OCCTools.Collections;

namespace Nortabex.OCCTools.Tools
{
    /// <summary>
    /// Text forms for XML attributes: points use the invariant "x,y,z;x,y,z" list of
    /// gpToolCollection, and a curve is the type label of ExportContourData followed by such a list.
    /// </summary>
    public class XMLReaderWriterTools
    {
        private const string XMLCURVE = "Curve";
        private gpToolCollection m_gpTools = new gpToolCollection();

        public string GpXYZToString(gp_XYZ xyz)
        {
            return m_gpTools.PntListToString(new List<gp_Pnt> { new gp_Pnt(xyz) });
        }

        public gp_XYZ StringToGpXYZ(string text)
        {
            return m_gpTools.StringToPntList(text)[0].XYZ();
        }

        /// <summary>
        /// Line: start and end. Arc: start, end, centre and the normal about which it runs
        /// counter-clockwise. BSpline: the points at its ends, inner knots and span middles.
        /// </summary>
        public string GeomAdaptorCurveToString(GeomAdaptor_Curve curve)
        {
            double first = curve.FirstParameter();
            double last = curve.LastParameter();
            List<gp_Pnt> points = new List<gp_Pnt> { curve.Value(first), curve.Value(last) };
            switch (curve.GetCurveType())
            {
                case GeomAbs_CurveType.GeomAbs_Line:
                    return "Line;" + m_gpTools.PntListToString(points);
                case GeomAbs_CurveType.GeomAbs_Circle:
                    gp_Pnt start = new gp_Pnt();
                    gp_Vec tangent = new gp_Vec();
                    curve.D1(first, ref start, ref tangent);
                    gp_Pnt center = curve.Circle().Location();
                    points.Add(center);
                    points.Add(new gp_Pnt(new gp_Vec(center, start).Crossed(tangent).Normalized().XYZ()));
                    return "Arc;" + m_gpTools.PntListToString(points);
                case GeomAbs_CurveType.GeomAbs_BSplineCurve:
                    Geom_BSplineCurve spline = curve.BSpline();
                    List<double> parameters = new List<double> { first };
                    for (int i = 1; i <= spline.NbKnots(); i++)
                    {
                        double knot = spline.Knot(i);
                        if (knot > first && knot < last) parameters.Add(knot);
                    }
                    parameters.Add(last);
                    points = new List<gp_Pnt>();
                    for (int i = 0; i < parameters.Count; i++)
                    {
                        if (i > 0) points.Add(curve.Value((parameters[i - 1] + parameters[i]) / 2.0));
                        points.Add(curve.Value(parameters[i]));
                    }
                    return "BSpline;" + m_gpTools.PntListToString(points);
                default:
                    throw new NotSupportedException(curve.GetCurveType().ToString());
            }
        }

        /// <summary>
        /// A B-spline comes back as the spline interpolated through its stored points, so it
        /// matches the written one only at those points.
        /// </summary>
        public GeomAdaptor_Curve StringToGemAdaptorCurve(string text)
        {
            List<gp_Pnt> points = m_gpTools.StringToPntList(text);
            string type = text.Substring(0, text.IndexOf(';'));
            switch (type)
            {
                case "Line":
                    return new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(points[0], points[1]).Edge()).Curve();
                case "Arc":
                    gp_Circ circle = new gp_Circ(new gp_Ax2(points[2], new gp_Dir(points[3].XYZ())), points[2].Distance(points[0]));
                    return new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(circle, points[0], points[1]).Edge()).Curve();
                case "BSpline":
                    return new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(new GeomToolCollection().MakeSpline(points, false, false)).Edge()).Curve();
                default:
                    throw new NotSupportedException(type);
            }
        }

        public void GeomAdaptorCurveListToXml(XmlTextWriter xmlWriter, List<GeomAdaptor_Curve> curves, string elementName)
        {
            xmlWriter.WriteStartElement(elementName);
            foreach (GeomAdaptor_Curve curve in curves)
            {
                xmlWriter.WriteElementString(XMLCURVE, GeomAdaptorCurveToString(curve));
            }
            xmlWriter.WriteEndElement();
        }

        public List<GeomAdaptor_Curve> XmlToGeomAdaptorCurveList(XmlNode node)
        {
            List<GeomAdaptor_Curve> curves = new List<GeomAdaptor_Curve>();
            foreach (XmlNode childNode in node.ChildNodes)
            {
                if (childNode.Name == XMLCURVE) curves.Add(StringToGemAdaptorCurve(childNode.InnerText));
            }
            return curves;
        }
    }
}
