/*
 * Turns GeomAdaptor_Curve objects into labelled strings and back, and lists of them into an XML
 * element of Curve children and back. Lines and arcs are written as point lists through
 * gpToolCollection. Other curve types are written as BRep text, which passes through a temporary
 * file because BRepTools works on files. StringToGemAdaptorCurve expects exactly the output of
 * GeomAdaptorCurveToString, and XmlToGeomAdaptorCurveList reads what GeomAdaptorCurveListToXml
 * writes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using BRep;
using BRepAdaptor;
using BRepBuilderAPI;
using GeomAbs;
using GeomAdaptor;
using gp;
using TopoDS;
using Nortabex.OCCTools.Collections;

namespace Nortabex.OCCTools.Tools
{
    /// <summary>
    /// Text forms for XML: points use the invariant "x,y,z;x,y,z" list of gpToolCollection, and a
    /// curve is a type label (Line, Arc as in ExportContourData, or BRep) followed by its data.
    /// </summary>
    public class XMLReaderWriterTools
    {
        /// <summary>
        /// The writer and the reader share this element name, so they must stay in step.
        /// </summary>
        private const string XMLCURVE = "Curve";
        private gpToolCollection m_gpTools = new gpToolCollection();

        public string GpXYZToString(gp_XYZ xyz)
        {
            // A single point is written through the list format.
            return m_gpTools.PntListToString(new List<gp_Pnt> { new gp_Pnt(xyz) });
        }

        public gp_XYZ StringToGpXYZ(string text)
        {
            // Only the first point of the text is used.
            return m_gpTools.StringToPntList(text)[0].XYZ();
        }

        /// <summary>
        /// Line: start and end. Arc: start, end, centre and the normal about which it runs
        /// counter-clockwise. Any other curve (B-splines) is kept exactly as the BRep text of its edge.
        /// </summary>
        public string GeomAdaptorCurveToString(GeomAdaptor_Curve curve)
        {
            // Start and end always come first. The arc case appends the centre and the normal
            // after them.
            List<gp_Pnt> points = new List<gp_Pnt> { curve.Value(curve.FirstParameter()), curve.Value(curve.LastParameter()) };
            switch (curve.GetCurveType())
            {
                case GeomAbs_CurveType.GeomAbs_Line:
                    return "Line;" + m_gpTools.PntListToString(points);
                case GeomAbs_CurveType.GeomAbs_Circle:
                    gp_Pnt start = new gp_Pnt();
                    gp_Vec tangent = new gp_Vec();
                    // D1 gives the start point and the first derivative, which is the tangent
                    // direction there.
                    curve.D1(curve.FirstParameter(), ref start, ref tangent);
                    gp_Pnt center = curve.Circle().Location();
                    points.Add(center);
                    // (start − centre) × tangent is the axis about which the arc turns
                    // counter-clockwise. A start of (1,0,0) on a circle at the origin turning
                    // toward +Y gives (0,0,1). The radius is not stored and is rebuilt from centre
                    // and start.
                    points.Add(new gp_Pnt(new gp_Vec(center, start).Crossed(tangent).Normalized().XYZ()));
                    return "Arc;" + m_gpTools.PntListToString(points);
                default:
                    // BRepTools reads and writes BRep text through files only.
                    string file = Path.GetTempFileName();
                    try
                    {
                        // The edge is trimmed to the adaptor's parameter range, so only that piece
                        // is written.
                        BRepTools.BRepTools.Write(new BRepBuilderAPI_MakeEdge(curve.Curve(), curve.FirstParameter(), curve.LastParameter()).Edge(), file);
                        return "BRep;" + File.ReadAllText(file);
                    }
                    finally
                    {
                        // In finally, the temporary file is deleted also when writing or reading
                        // throws.
                        File.Delete(file);
                    }
            }
        }

        public GeomAdaptor_Curve StringToGemAdaptorCurve(string text)
        {
            // The label is the text before the first ';'. Text without a ';' makes IndexOf return
            // −1, and Substring then throws.
            string type = text.Substring(0, text.IndexOf(';'));
            List<gp_Pnt> points = type == "BRep" ? null : m_gpTools.StringToPntList(text);
            switch (type)
            {
                case "Line":
                    return new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(points[0], points[1]).Edge()).Curve();
                case "Arc":
                    // The stored normal becomes the circle's axis, so the edge runs
                    // counter-clockwise from points[0] to points[1] as it was written. The radius
                    // is the distance from centre to start.
                    gp_Circ circle = new gp_Circ(new gp_Ax2(points[2], new gp_Dir(points[3].XYZ())), points[2].Distance(points[0]));
                    return new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(circle, points[0], points[1]).Edge()).Curve();
                case "BRep":
                    string file = Path.GetTempFileName();
                    try
                    {
                        // Writes back only the BRep text that follows "BRep;".
                        File.WriteAllText(file, text.Substring(type.Length + 1));
                        TopoDS_Shape edge = new TopoDS_Shape();
                        BRepTools.BRepTools.Read(ref edge, file, new BRep_Builder());
                        // ToEdge casts the shape that was read to an edge.
                        return new BRepAdaptor_Curve(TopoDS.TopoDS.ToEdge(edge)).Curve();
                    }
                    finally
                    {
                        File.Delete(file);
                    }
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
                // Children with any other name are skipped.
                if (childNode.Name == XMLCURVE) curves.Add(StringToGemAdaptorCurve(childNode.InnerText));
            }
            return curves;
        }
    }
}
