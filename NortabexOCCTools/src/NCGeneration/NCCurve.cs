/*
 * Holds the ordered curves an NC program is built from. Each curve is wrapped with its feed, tool
 * radius compensation flag, curve type and the block index where it is first machined. NCCurveList
 * converts raw OCCT curves into this form, keeping lines and arcs and replacing B-splines with
 * straight segments. It also provides list editing, direction reversal and XML round-tripping.
 * Writing emits a list element containing one attribute-only NCCurve element per entry; reading
 * rebuilds the list from the child nodes of a matching element. Curves built through the full
 * constructor, including clones, start with NCLineIndex -1.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GeomAdaptor;
using System.Xml;
using Nortabex.OCCTools.Collections;
using Nortabex.OCCTools.Tools;


namespace Nortabex.OCCTools.NCGeneration
{
    public class NCCurveList:System.Collections.IEnumerable
    {
        /// <summary>
        /// Backing store; MakeNCCurveList, ChangeDirection and ReadXml replace it with a new list
        /// rather than editing it in place.
        /// </summary>
        List<NCCurve> m_NCCurveList = new List<NCCurve>();

        public const string XMLNAME = "NCCurveList";

        public NCCurveList() { }
    
        /// <summary>
        /// Equivalent to the empty constructor followed by MakeNCCurveList with the Profile type.
        /// </summary>
        public NCCurveList(List<GeomAdaptor_Curve> curves, int feed, bool needsToolRadiusCorrection)
        {
            MakeNCCurveList(curves, feed, needsToolRadiusCorrection);
        }

        /// <summary>
        /// An index outside 0..Count-1 throws ArgumentOutOfRangeException, as List&lt;T&gt; does.
        /// </summary>
        public NCCurve this[int index]
        {
            get
            {
                return m_NCCurveList[index];
            }
        }

        public void Add(NCCurve ncCurve)
        {
            m_NCCurveList.Add(ncCurve);
        }

        /// <summary>
        /// Wraps each curve, as given, in a Profile entry and appends it. Unlike MakeNCCurveList,
        /// no curve type is filtered out and B-splines are not split.
        /// </summary>
        public void AddRange(List<GeomAdaptor_Curve> curves, int feed, bool needsToolRadiusCompensation)
        {
            List<NCCurve> ncCurves = new List<NCCurve>();
            foreach (GeomAdaptor_Curve item in curves)
            {
                ncCurves.Add(new NCCurve(item, feed, needsToolRadiusCompensation,NCCurveType.Profile));
            }
            AddRange(ncCurves);
        }

        public void AddRange(List<NCCurve> ncCurves)
        {
            this.m_NCCurveList.AddRange(ncCurves);
        }

        public void Insert(int index, NCCurve ncCurve)
        {
            m_NCCurveList.Insert(index, ncCurve);
        }

        /// <summary>
        /// Same wrapping as AddRange, inserted before index; an index equal to Count appends.
        /// </summary>
        public void InsertRange(int index, List<GeomAdaptor_Curve> curves, int feed, bool needsToolRadiusCompensation)
        {
            List<NCCurve> ncCurves = new List<NCCurve>();
            foreach (GeomAdaptor_Curve item in curves)
            {
                ncCurves.Add(new NCCurve(item, feed, needsToolRadiusCompensation,NCCurveType.Profile));
            }
            InsertRange(index, ncCurves);
        }

        
        public void InsertRange(int index, List<NCCurve> ncCurves)
        {
            m_NCCurveList.InsertRange(index, ncCurves);
        }

        /// <summary>
        /// NCCurve does not override Equals, so only that exact object is removed, first occurrence
        /// only; a curve that is not in the list is ignored.
        /// </summary>
        public void Remove(NCCurve ncCurve)
        {
            m_NCCurveList.Remove(ncCurve);
        }
        public void RemoveAt(int index)
        {
            m_NCCurveList.RemoveAt(index);
        }

        public int Count
        {
            get
            {
                return m_NCCurveList.Count;
            }
        }

        /// <summary>
        /// Reverses only the order; each curve keeps its own direction, unlike ChangeDirection.
        /// </summary>
        public void Reverse() 
        {
            m_NCCurveList.Reverse();
        }

        /// <summary>
        /// Gets all contained Curves as list
        /// </summary>
        public List<GeomAdaptor_Curve> Curves {
            // Returns a new list on every call, so adding to or removing from it leaves this list
            // unchanged.
            get
            {
                return new List<GeomAdaptor_Curve>(m_NCCurveList.Select(item=> item.Curve));
            }
        }

        /// <summary>
        /// Erstellt die NCCurvenliste auf Basis der gegebenen Curven
        /// </summary>
        /// <param name="curves">Die Curven aus denen Die Liste generiert wird</param>
        /// <param name="feed">False Vorschub des NC-Programms</param>
        /// <param name="toolRadiusCorrectionByControl">Gibt an ob die NCCurve eine Fräserradiuskompensation benötigt</param>
        /// <param name="type">Bstimmt der Typ der Curve im NCProgramm</param>
        public void MakeNCCurveList(List<GeomAdaptor_Curve> curves, int feed, bool toolRadiusCorrectionByControl,NCCurveType type = NCCurveType.Profile)
        {
            // Discards existing entries first. A curve that is neither a line, a circle nor a
            // B-spline is dropped without notice.
            m_NCCurveList = new List<NCCurve>();
            foreach (GeomAdaptor_Curve curve in curves)
            {
                //add all straight lines and arcs as is
                if (curve.GetCurveType() == GeomAbs.GeomAbs_CurveType.GeomAbs_Line ||
                    curve.GetCurveType() == GeomAbs.GeomAbs_CurveType.GeomAbs_Circle)
                {
                    m_NCCurveList.Add(new NCCurve(curve, feed, toolRadiusCorrectionByControl, type));
                }
                //if bspline split to lines
                else if (curve.GetCurveType() == GeomAbs.GeomAbs_CurveType.GeomAbs_BSplineCurve)
                {
                    Settings set = new Settings();
                    var th = new GeomAdaptorToolCollection();
                    //funktion bekommt toleranz und AbweichungWinkel, muss sich aber an einer toleranzen orientieren
                    //da plotter gradgenau ist und deshalb mehr punkte erzeugt 

                    double adaptedAngle = set.MaximumAngleVariation * 0.95; //need to subtract epsilon because of machine can not do cut radius

                    // Splits using the segment height from Settings and the reduced angle limit;
                    // for example, a MaximumAngleVariation of 10 becomes 9.5.
                    List<gp.gp_Pnt> SplitPoints = th.SplitSplineToPoints_DeflectionAngle(curve, set.MaximumSegmentHeight, adaptedAngle);

                    // The split points become line curves, each stored with this call's feed,
                    // compensation flag and type.
                    List<GeomAdaptor_Curve> result = th.ConvertPointsToLines(SplitPoints);
                    foreach (GeomAdaptor_Curve item in result)
                    {
                        m_NCCurveList.Add(new NCCurve(item, feed, toolRadiusCorrectionByControl, type));
                    }
                }

            }
        }

        /// <summary>
        /// changelt die Richtung und Reihenfolge der Curven
        /// </summary>
        public void ChangeDirection()
        {
            List<NCCurve> newList = new List<NCCurve>();

            // Reverses the order of the list and also the direction of each curve. Clones keep
            // their original Type, and NCLineIndex resets to -1.
            for (int i = m_NCCurveList.Count-1; i >= 0; i--)
            {
                newList.Add(m_NCCurveList[i].CloneWithNewCurve(
                    new Collections.GeomAdaptorToolCollection().ChangeDirection(m_NCCurveList[i].Curve)
                    ));
            }

            m_NCCurveList = new List<NCCurve>(newList);
        }

        /// <summary>
        /// The typed GetEnumerator is private, so a foreach outside this class finds no accessible
        /// method and goes through this interface, yielding items as object.
        /// </summary>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        NCCurveListEnum GetEnumerator()
        {
            return new NCCurveListEnum(m_NCCurveList);
        }

        /// <summary>
        /// Erstellt ein Curvenliste für den XML-Export, in der der
        /// LineIndex zurückgesetzt ist
        /// </summary>
        /// <returns></returns>
        public List<NCCurve> GenerateXmlCurves()
        {
            // Each entry is rebuilt through the full constructor with the same Curve, Feed,
            // compensation flag and Type, and the anonymous pair is projected straight back to the
            // rebuilt curve. The stored list and its NCLineIndex values stay untouched.
            List<NCCurve> list = m_NCCurveList.Select(ncCurve => 
                new
                {
                    ncCurve,
                    clearedCurve =
                    new NCCurve (ncCurve.Curve,ncCurve.Feed,
                        ncCurve.NeedsToolRadiusCompensation,
                        ncCurve.Type)
                }).Select(e=> e.clearedCurve).ToList();

            return list;
        }

        public string GetXmlName()
        {
            return XMLNAME;
        }

        /// <summary>
        /// Writes the live entries, so current NCLineIndex values are stored, one NCCurve element
        /// per entry in list order.
        /// </summary>
        public void WriteXml(XmlTextWriter xmlWriter)
        {
            xmlWriter.WriteStartElement(XMLNAME);
            foreach (NCCurve ncCurve in m_NCCurveList)
            {
                ncCurve.WriteXml(xmlWriter);
            }
            xmlWriter.WriteEndElement();
        }

        public void ReadXml(XmlNode xmlNode)
        {
            // A node with any other name leaves the current list untouched.
            if (xmlNode.Name == XMLNAME)
            {
                m_NCCurveList = new List<NCCurve>();
                NCCurve ncCurve;
                // Every child node adds one entry. A child that NCCurve.ReadXml does not accept
                // still adds an NCCurve with a null Curve, zero Feed, the default Type and
                // NCLineIndex 0, because the parameterless constructor sets nothing.
                foreach (XmlNode item in xmlNode.ChildNodes)
                {
                    ncCurve = new NCCurve();
                    ncCurve.ReadXml(item);
                    m_NCCurveList.Add(ncCurve);
                }
            }
        }
    }

    public class NCCurve
    {
        /// <summary>
        /// Names shared by WriteXml and ReadXml; changing a value makes ReadXml skip attributes
        /// written under the old name.
        /// </summary>
        internal const string XMLNAME = "NCCurve";
        internal const string XMLCURVE = "Curve";
        internal const string XMLFEED = "Feed";
        internal const string XMLNEEDSTOOLRADIUSCOMPENSATION = "NeedsToolRadiusCompensation";
        internal const string XMLTYPE = "Type";
        internal const string XMLNCLINEINDEX = "NCLineIndex";

        public GeomAdaptor_Curve Curve { get; set; }

        /// <summary>
        /// Vorschub oder Drehzahl
        /// </summary>
        public int Feed { get; set; }

        public bool NeedsToolRadiusCompensation { get; set; }

        public NCCurveType Type { get; set; }

        /// <summary>
        /// Die Zeile in der die ersten Bearbeitung dieser Kurve im NC-Programm erfolgt
        /// </summary>
        public int NCLineIndex { get; set; }

        /// <summary>
        /// Leaves every property at its default, including NCLineIndex 0 rather than -1; ReadXml
        /// fills it.
        /// </summary>
        public NCCurve() { }

        public NCCurve(GeomAdaptor_Curve curve, int feed, bool needsToolRadiusCompensation, NCCurveType type = NCCurveType.Profile)
        {
            this.Curve = curve;
            this.Feed = feed;
            this.NeedsToolRadiusCompensation = needsToolRadiusCompensation;
            this.Type = type;
            // -1 means no NC block has been assigned yet.
            NCLineIndex = -1;
        }

        /// <summary>
        /// NCLineIndex is not carried over; the clone starts at -1.
        /// </summary>
        public NCCurve CloneWithNewCurve(GeomAdaptor_Curve newCurve)
        {
            // Type is copied from this curve.
            return new NCCurve(newCurve, this.Feed, this.NeedsToolRadiusCompensation, this.Type);
        }

        /// <summary>
        /// Every property is written as an attribute: Type by its enum name and the bool as True or
        /// False, which are the forms ReadXml's parsers accept back.
        /// </summary>
        public void WriteXml(XmlTextWriter xmlWriter)
        {
            xmlWriter.WriteStartElement(XMLNAME);
            xmlWriter.WriteAttributeString(XMLCURVE, new XMLReaderWriterTools().GeomAdaptorCurveToString(Curve));
            xmlWriter.WriteAttributeString(XMLFEED,Feed.ToString()); 
            xmlWriter.WriteAttributeString(XMLNEEDSTOOLRADIUSCOMPENSATION,NeedsToolRadiusCompensation.ToString());          
            xmlWriter.WriteAttributeString(XMLTYPE, Type.ToString());
            xmlWriter.WriteAttributeString(XMLNCLINEINDEX, NCLineIndex.ToString());        
            xmlWriter.WriteEndElement();
        }

        public void ReadXml(XmlNode xmlNode)
        {
            // Nodes with another name or without attributes are ignored, and the object stays
            // unchanged.
            if (xmlNode.Name ==XMLNAME && xmlNode.Attributes != null)
            {
                for (int i = 0; i < xmlNode.Attributes.Count; i++)
                {
                    var attribute = xmlNode.Attributes[i];
                    // Attributes are matched by name, so their order does not matter. Unknown ones
                    // are skipped, and missing ones keep their previous values.
                    switch (attribute.Name)
                    {
                        case XMLCURVE:
                            Curve = new XMLReaderWriterTools().StringToGemAdaptorCurve(attribute.Value);
                            break;
                        case XMLFEED:
                            // Convert.ToInt32 throws FormatException on non-numeric text, and
                            // Enum.Parse below throws ArgumentException on an unknown type name.
                            Feed = Convert.ToInt32(attribute.Value);
                            break;
                        case XMLNEEDSTOOLRADIUSCOMPENSATION:
                            NeedsToolRadiusCompensation = Convert.ToBoolean(attribute.Value);
                            break;
                        case XMLTYPE:
                            Type = (NCCurveType)Enum.Parse(typeof(NCCurveType), attribute.Value);
                            break;
                        case XMLNCLINEINDEX:
                            NCLineIndex = Convert.ToInt32(attribute.Value);
                            break;
                        default:
                            break;
                    }
                }
            }
        }
    }

   
}
