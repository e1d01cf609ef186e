/*
 * Models a profiling tool as curves: a cutting contour plus adding curves, placed by a TCP point
 * and a movable Location. The constructor and ReadXml both run InitDresser and then InitTool.
 * InitDresser sorts the cutting contour and derives contact elements for its arcs and non-tangent
 * joints. InitTool joins the cutting and adding curves into Tool. The translation methods move
 * Tool from TCP to Location, and the query methods intersect or cut up the cutting contour.
 * ReadXml and WriteXml carry the state to and from XML.
 */
using GeomAdaptor;
using Geom;
using gp;
using Nortabex.OCCTools.Collections;
using Nortabex.OCCTools.Tools;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Xml;
using TopoDS;

namespace Nortabex.OCCTools.Profiling
{
    public class ProfilingTool
    {
        #region variables

        #region XML

        /// <summary>
        /// Name of the element WriteXml opens; ReadXml never checks it, so the caller picks which
        /// node to pass in.
        /// </summary>
        public const string XMLNAME = "ProfilingTool";

        /// <summary>
        /// Names shared by ReadXml and WriteXml; renaming one means files written with the old name
        /// no longer load that value, since ReadXml skips unknown names.
        /// </summary>
        internal const string XMLCUTTINGGEOMETRY = "CuttingGeometry";

        internal const string XMLCONTACTS = "Contacts";
        internal const string XMLCONTACT = "Contact";

        internal const string XMLTOOL = "Tool";

        internal const string XMLADDINGGEOMETRY = "AddingGeometry";

        internal const string XMLTCP = "TCP";

        internal const string XMLLEFTSIDE = "LeftSide";

        internal const string XMLLOCATION = "Location";

        #endregion

        /// <summary>
        /// Built by InitDresser in contour order: for each curve, an arc element if it is a circle,
        /// then a corner element for the joint to the next curve when that joint is not tangent.
        /// </summary>
        private List<ContactElement> m_Contact;
        /// <summary>
        /// Picks the sign of the 90 degree turn InitDresser gives each tangent about the Z axis:
        /// true gives -90 degrees, false +90.
        /// </summary>
        private bool m_LeftSide;

        public List<GeomAdaptor_Curve> CuttingGeometry { get; protected set; }

        /// <summary>
        /// Cutting curves followed by adding curves, rebuilt by InitTool; the translation methods
        /// work on this list.
        /// </summary>
        public List<GeomAdaptor_Curve> Tool { get; protected set; }

        public List<GeomAdaptor_Curve> AddingGeometry { get; protected set; }

        public gp_Pnt TCP { get; protected set; }

        /// <summary>
        /// Where the translation methods move TCP to; it starts at TCP, so an untouched tool
        /// translates by zero.
        /// </summary>
        public gp_Pnt Location { get; set; }

        #endregion

        #region constructor
        /// <summary>
        /// Leaves every list and point unset, so Tool and Contacts stay null until ReadXml fills
        /// them.
        /// </summary>
        public ProfilingTool()
        { }

        public ProfilingTool(List<GeomAdaptor_Curve> CuttingGeometry, List<GeomAdaptor_Curve> AddingGeometry, gp_Pnt TCP, bool LeftSide)
        {
            // The lists are stored as given, not copied, so caller and tool share them unless
            // InitDresser swaps in a sorted contour.
            this.CuttingGeometry = CuttingGeometry;
            this.AddingGeometry = AddingGeometry;
            this.TCP = TCP;
            this.Location = TCP.MakeCopy();
            this.m_LeftSide = LeftSide;

            // InitDresser runs first: it sorts CuttingGeometry before deriving contacts, and
            // InitTool then joins that sorted contour with the adding curves.
            InitDresser();
            InitTool();
        }

        #endregion

        #region methods

        public List<ContactElement> Contacts
        {
            // Returns the internal list itself, so a caller's changes alter the tool's contacts.
            get { return m_Contact; }
        }

        /// <summary>
        /// Replaces the adding curves rather than appending, then rebuilds Tool; contacts are not
        /// recomputed, since they come only from the cutting contour.
        /// </summary>
        public void AddAddingGeometry(List<GeomAdaptor_Curve> addingGeometry)
        {
            this.AddingGeometry = addingGeometry;
            InitTool();
        }

        private void InitTool()
        {
            GeomAdaptorToolCollection GATC = new GeomAdaptorToolCollection();
            ToolCollection.TCMath.Trigonometry TCM = new ToolCollection.TCMath.Trigonometry();

            // Sorting is repeated here so that AddAddingGeometry, which calls this alone, still
            // joins an ordered contour; a contour with gaps is kept unsorted.
            SortContour SC = new SortContour(CuttingGeometry, TypeOfContour.Open);
            if (!SC.HasGaps)
            {
                CuttingGeometry = SC.SortedContour;
            }

            // A new list each time, so earlier references to Tool keep the old contents.
            Tool = new List<GeomAdaptor_Curve>();
            Tool.AddRange(CuttingGeometry);
            Tool.AddRange(AddingGeometry);
        }

        private void InitDresser()
        {
            // All tangent turns and signed angles use +Z as axis and reference.
            gp_Vec StandartDir = new gp_Vec(0, 0, 1);
            gp_Ax1 RotAx1 = new gp_Ax1(new gp_Pnt(), new gp_Dir(StandartDir));

            GeomAdaptorToolCollection GATC = new GeomAdaptorToolCollection();
            ToolCollection.TCMath.Trigonometry TCM = new ToolCollection.TCMath.Trigonometry();

            SortContour SC = new SortContour(CuttingGeometry, TypeOfContour.Open);
            if (!SC.HasGaps)
            {
                CuttingGeometry = SC.SortedContour;
            }

            gp_Pnt T1 = new gp_Pnt();
            gp_Vec D1 = new gp_Vec();
            this.m_Contact = new List<ContactElement>();

            gp_Pnt P1;
            gp_Vec Dir1, Dir2;
            bool SignedAngle;

            // Example: a tangent (1,0,0) turned by +90 degrees becomes (0,1,0) for the right side,
            // and by -90 degrees becomes (0,-1,0) for the left side.
            double RotToStandartDirAngle = m_LeftSide == true ? -System.Math.PI / 2 : System.Math.PI / 2;

            for (int i = 0; i < CuttingGeometry.Count; i++)
            {
                // A circular curve gets an arc contact spanning its turned tangents at start and
                // end; other curve types get no element of their own.
                if (CuttingGeometry[i].GetCurveType() == GeomAbs.GeomAbs_CurveType.GeomAbs_Circle)
                {
                    CuttingGeometry[i].D1(CuttingGeometry[i].FirstParameter(), ref T1, ref D1);
                    D1.Rotate(RotAx1, RotToStandartDirAngle);
                    Dir1 = D1.Normalized();
                    P1 = T1.MakeCopy();

                    CuttingGeometry[i].D1(CuttingGeometry[i].LastParameter(), ref T1, ref D1);
                    D1.Rotate(RotAx1, RotToStandartDirAngle);
                    Dir2 = D1.Normalized();
                    T1.MakeCopy();

                    // True when the turn from Dir1 to Dir2 is counter-clockwise about +Z, as
                    // AngleWithRef gives a value in -PI..PI signed by the reference.
                    SignedAngle = Dir1.AngleWithRef(Dir2, StandartDir) >= 0 ? true : false;

                    // The element gets its own position in m_Contact and the index of its curve.
                    m_Contact.Add(new ContactElementArc(CuttingGeometry[i], this.TCP, Dir1, Dir2, SignedAngle, m_Contact.Count, i));
                }

                // Each joint between curve i and curve i+1 is checked; the last curve has no
                // successor, so the ends of the open contour get no corner.
                if (i < CuttingGeometry.Count - 1)
                {
                    CuttingGeometry[i].D1(CuttingGeometry[i].LastParameter(), ref T1, ref D1);
                    D1.Rotate(RotAx1, RotToStandartDirAngle);
                    Dir1 = D1.Normalized().MakeCopy();
                    P1 = T1.MakeCopy();

                    CuttingGeometry[i + 1].D1(CuttingGeometry[i + 1].FirstParameter(), ref T1, ref D1);
                    D1.Rotate(RotAx1, RotToStandartDirAngle);
                    Dir2 = D1.Normalized().MakeCopy();
                    T1.MakeCopy();

                    SignedAngle = Dir1.AngleWithRef(Dir2, StandartDir) >= 0 ? true : false;

                    // Joints whose turned tangents differ by at most 1e-6 radians count as tangent
                    // and yield no corner; P1, the end point of curve i, is where the corner sits.
                    if (Dir1.Angle(Dir2) > 0.000001)
                        m_Contact.Add(new ContactElementCorner(P1, this.TCP, Dir1, Dir2, SignedAngle, m_Contact.Count, i));
                }
            }
        }

        /// <summary>
        /// Stores the new Location first, so later calls without an argument reuse it.
        /// </summary>
        public List<GeomAdaptor_Curve> TranslatedTool(gp_Pnt TCPLocation)
        {
            Location = TCPLocation.MakeCopy();
            return TranslatedTool();
        }

        public List<GeomAdaptor_Curve> TranslatedTool()
        {
            // Pre-sized with null slots so each parallel task writes its own index instead of
            // calling Add on a shared list from several threads.
            List<GeomAdaptor_Curve> TranslatedDresser = Enumerable.ToList(new GeomAdaptor_Curve[Tool.Count]);

            gp_Trsf Trsf = new gp_Trsf();
            // Translation by the vector from TCP to Location; for example, TCP (0,0,0) and
            // Location (10,5,0) shift every curve by (10,5,0).
            Trsf.SetTranslation(TCP, Location);

            Parallel.ForEach(Tool, item =>
            {
                Translate(TranslatedDresser, item, Tool.IndexOf(item), Trsf);
            });

            return TranslatedDresser;
        }

        /// <summary>
        /// Builds an edge over the curve's own parameter range, moves a copy of it, and stores the
        /// curve of the moved edge at the given slot.
        /// </summary>
        private void Translate(List<GeomAdaptor_Curve> translatedCurves, GeomAdaptor_Curve curve, int index, gp_Trsf trsf)
        {
            BRepBuilderAPI.BRepBuilderAPI_MakeEdge mk = new BRepBuilderAPI.BRepBuilderAPI_MakeEdge(curve.Curve(), curve.FirstParameter(), curve.LastParameter());
            BRepBuilderAPI.BRepBuilderAPI_Transform transform = new BRepBuilderAPI.BRepBuilderAPI_Transform(mk.Shape(), trsf, true);

            translatedCurves[index] = new BRepAdaptor.BRepAdaptor_Curve(TopoDS.TopoDS.ToEdge(transform.Shape())).Curve();
        }

        public List<TopoDS_Shape> TranslatedShapes(gp_Pnt TCPLocation)
        {
            Location = TCPLocation.MakeCopy();
            return TranslatedShapes();
        }

        /// <summary>
        /// Same translation as TranslatedTool, done one curve at a time and returning edges; each
        /// builder is disposed once its shape has been taken.
        /// </summary>
        public List<TopoDS_Shape> TranslatedShapes()
        {
            List<TopoDS_Shape> Shapes = new List<TopoDS_Shape>();

            gp_Trsf Trsf = new gp_Trsf();
            Trsf.SetTranslation(TCP, Location);

            foreach (GeomAdaptor_Curve GAC in Tool)
            {
                BRepBuilderAPI.BRepBuilderAPI_MakeEdge MK_Edge = new BRepBuilderAPI.BRepBuilderAPI_MakeEdge(GAC.Curve(), GAC.FirstParameter(), GAC.LastParameter());
                BRepBuilderAPI.BRepBuilderAPI_Transform Transform = new BRepBuilderAPI.BRepBuilderAPI_Transform(MK_Edge.Shape(), Trsf, true);

                Shapes.Add(Transform.Shape());

                MK_Edge.Dispose();
                Transform.Dispose();
            }

            return Shapes;
        }

        /// <summary>
        /// Tests every contact with CalculateContactPoint against the workpiece point and
        /// direction, keeping those that report true in contour order; an empty list means none
        /// matched.
        /// </summary>
        public List<ContactElement> GetDresserContacts(gp_Pnt WpPoint, gp_Vec DirectionOfWpPoint)
        {
            List<ContactElement> Contacts = new List<ContactElement>();

            for (int i = 0; i < m_Contact.Count; i++)
            {
                if (m_Contact[i].CalculateContactPoint(WpPoint, DirectionOfWpPoint))
                {
                    Contacts.Add(m_Contact[i]);
                }
            }

            return Contacts;
        }

        /// <summary>
        /// Intersects the line through (0,Y,0) along X with every cutting curve and reports the
        /// smallest and largest X among all hits.
        /// </summary>
        public bool GetXMinMaxForYValuesOfCuttingGeometry(double Y, ref double XMin, ref double XMax)
        {
            gp_Lin Line = new gp_Lin(new gp_Pnt(0, Y, 0), new gp_Dir(1, 0, 0));
            GeomAdaptor_Curve Curve = new GeomAdaptor_Curve(new Geom_Line(Line));

            Intersection IS;
            List<gp_Pnt> InCurveIntersectionPoints = new List<gp_Pnt>();

            for (int i = 0; i < CuttingGeometry.Count; i++)
            {
                IS = new Intersection(Curve, CuttingGeometry[i]);
                if (IS.InCurveIntersectionPoints.Count > 0)
                {
                    InCurveIntersectionPoints.AddRange(IS.InCurveIntersectionPoints);
                }
            }

            // With no hit these sentinels stay at 1e11 and -1e11. Example: hits at x=2 and x=7
            // give XMin 2, XMax 7 and true; a single touching hit gives equal values and false,
            // since two or more hits are needed.
            XMin = 100000000000;
            XMax = -100000000000;
            foreach (gp_Pnt P in InCurveIntersectionPoints)
            {
                if (P.X() > XMax) XMax = P.X();
                if (P.X() < XMin) XMin = P.X();
            }

            if (InCurveIntersectionPoints.Count > 1) return true;
            else return false;
        }

        /// <summary>
        /// Mirror of the X version: the line runs through (X,0,0) along Y and the Y range of the
        /// hits is returned.
        /// </summary>
        public bool GetYMinMaxForXValuesOfCuttingGeometry(double X, ref double YMin, ref double YMax)
        {
            gp_Lin Line = new gp_Lin(new gp_Pnt(X, 0, 0), new gp_Dir(0, 1, 0));
            GeomAdaptor_Curve Curve = new GeomAdaptor_Curve(new Geom_Line(Line));

            Intersection IS;
            List<gp_Pnt> InCurveIntersectionPoints = new List<gp_Pnt>();

            for (int i = 0; i < CuttingGeometry.Count; i++)
            {
                IS = new Intersection(Curve, CuttingGeometry[i]);
                if (IS.InCurveIntersectionPoints.Count > 0)
                {
                    InCurveIntersectionPoints.AddRange(IS.InCurveIntersectionPoints);
                }
            }

            YMin = 100000000000;
            YMax = -100000000000;
            foreach (gp_Pnt P in InCurveIntersectionPoints)
            {
                if (P.Y() > YMax) YMax = P.Y();
                if (P.Y() < YMin) YMin = P.Y();
            }

            if (InCurveIntersectionPoints.Count > 1) return true;
            else return false;
        }

        /// <summary>
        /// Cuts from the cutting contour the stretch between two points, trimming the end curves
        /// where a point lies inside them.
        /// </summary>
        public List<GeomAdaptor_Curve> GetCurvesBetween(gp_Pnt Point1, gp_Pnt Point2, bool ChangeDirection)
        {
            GeomAdaptorToolCollection GATC = new GeomAdaptorToolCollection();
            List<GeomAdaptor_Curve> allCurves = new List<GeomAdaptor_Curve>(CuttingGeometry);
            List<int> Index1 = GATC.FindCurveToPoint(allCurves, Point1);
            List<int> Index2 = GATC.FindCurveToPoint(allCurves, Point2);

            List<GeomAdaptor_Curve> OutputCurve = new List<GeomAdaptor_Curve>();

            if (Index1.Count > 0 && Index2.Count > 0)
            {
                // i becomes the lowest curve index found for Point1 and j the highest for Point2.
                int i = int.MaxValue;
                int j = -1;

                for (int k = 0; k < Index1.Count; k++)
                {
                    if (Index1[k] < i)
                    {
                        i = Index1[k];
                    }
                }

                for (int k = 0; k < Index2.Count; k++)
                {
                    if (Index2[k] > j)
                    {
                        j = Index2[k];
                    }
                }

                // Both points on one curve: a single edge trimmed on that curve's geometry; points
                // closer than 1e-8 give no curve at all.
                if (i == j && Point1.Distance(Point2) > 0.00000001)
                {
                    OutputCurve.Add(new BRepAdaptor.BRepAdaptor_Curve(new BRepBuilderAPI.BRepBuilderAPI_MakeEdge(allCurves[i].Curve(), Point1, Point2).Edge()).Curve());
                }
                else if (i < j)
                {
                    // Point1 comes first: tail of curve i, whole curves between, head of curve j.
                    // A piece is skipped when its point lies within 1e-6 of that curve end.
                    // Example: Index1 {2,3}, Index2 {5} give i=2, j=5; if Point1 is curve 2's end,
                    // its piece drops and curves 3, 4 stay whole, curve 5 cut at Point2.
                    if (Point1.Distance(allCurves[i].Value(allCurves[i].LastParameter())) > 0.000001)
                    {
                        OutputCurve.Add(new BRepAdaptor.BRepAdaptor_Curve(new BRepBuilderAPI.BRepBuilderAPI_MakeEdge(allCurves[i].Curve(), Point1, allCurves[i].Value(allCurves[i].LastParameter())).Edge()).Curve());
                    }
                    for (int k = i + 1; k < j; k++)
                    {
                        OutputCurve.Add(allCurves[k]);
                    }
                    if (allCurves[j].Value(allCurves[j].FirstParameter()).Distance(Point2) > 0.000001)
                    {
                        OutputCurve.Add(new BRepAdaptor.BRepAdaptor_Curve(new BRepBuilderAPI.BRepBuilderAPI_MakeEdge(allCurves[j].Curve(), allCurves[j].Value(allCurves[j].FirstParameter()), Point2).Edge()).Curve());
                    }
                }
                else if (i > j)
                {

                    // Point2 comes first in the contour: the pieces run from Point2 to Point1,
                    // built the same way with the points swapped.
                    if (Point2.Distance(allCurves[j].Value(allCurves[j].LastParameter())) > 0.000001)
                    {
                        OutputCurve.Add(new BRepAdaptor.BRepAdaptor_Curve(new BRepBuilderAPI.BRepBuilderAPI_MakeEdge(allCurves[j].Curve(), Point2, allCurves[j].Value(allCurves[j].LastParameter())).Edge()).Curve());
                    }
                    for (int k = j + 1; k < i; k++)
                    {
                        OutputCurve.Add(allCurves[k]);
                    }
                    if (allCurves[i].Value(allCurves[i].FirstParameter()).Distance(Point1) > 0.000001)
                    {
                        OutputCurve.Add(new BRepAdaptor.BRepAdaptor_Curve(new BRepBuilderAPI.BRepBuilderAPI_MakeEdge(allCurves[i].Curve(), allCurves[i].Value(allCurves[i].FirstParameter()), Point1).Edge()).Curve());
                    }
                }
            }

            // Only on request is the list handed to GATC.ChangeDirection; otherwise it keeps the
            // order built above.
            if (ChangeDirection)
            {
                OutputCurve = GATC.ChangeDirection(OutputCurve);
            }

            return OutputCurve;
        }
        #endregion

        #region XML I/O

        public void ReadXml(XmlNode node)
        {
            XMLReaderWriterTools xmlTools = new XMLReaderWriterTools();

            for (int i = 0; i < node.Attributes.Count; i++)
            {
                XmlAttribute attribute = node.Attributes[i];

                switch (attribute.Name)
                {
                    case XMLTCP:
                        TCP = new gp_Pnt(xmlTools.StringToGpXYZ(attribute.Value));
                        break;
                    case XMLLEFTSIDE:
                        // Expects the text that bool.ToString writes in WriteXml, such as True or
                        // False.
                        m_LeftSide = System.Convert.ToBoolean(attribute.Value);
                        break;
                    case XMLLOCATION:
                        Location = new gp_Pnt(xmlTools.StringToGpXYZ(attribute.Value));
                        break;
                }
            }

            // Child elements with other names are skipped, like unknown attributes above.
            foreach (XmlNode childNode in node.ChildNodes)
            {
                switch (childNode.Name)
                {
                    case XMLCUTTINGGEOMETRY:
                        CuttingGeometry = xmlTools.XmlToGeomAdaptorCurveList(childNode);
                        break;
                    case XMLTOOL:
                        Tool = xmlTools.XmlToGeomAdaptorCurveList(childNode);
                        break;
                    case XMLADDINGGEOMETRY:
                        AddingGeometry = xmlTools.XmlToGeomAdaptorCurveList(childNode);
                        break;
                }
            }

            // Contacts are not stored in XML and are rebuilt here; InitTool also rebuilds Tool
            // from the cutting and adding curves, replacing any Tool list just read.
            InitDresser();
            InitTool();
        }

        /// <summary>
        /// Writes one element holding TCP, LeftSide and Location as attributes and the three curve
        /// lists as children, in the form ReadXml reads back.
        /// </summary>
        public void WriteXml(XmlTextWriter xmlWriter)
        {
            XMLReaderWriterTools xmlTools = new XMLReaderWriterTools();

            xmlWriter.WriteStartElement(XMLNAME);

            xmlWriter.WriteAttributeString(XMLTCP, xmlTools.GpXYZToString(TCP.XYZ()));
            xmlWriter.WriteAttributeString(XMLLEFTSIDE, m_LeftSide.ToString());
            xmlWriter.WriteAttributeString(XMLLOCATION, xmlTools.GpXYZToString(Location.XYZ()));

            xmlTools.GeomAdaptorCurveListToXml(xmlWriter, CuttingGeometry, XMLCUTTINGGEOMETRY);
            xmlTools.GeomAdaptorCurveListToXml(xmlWriter, Tool, XMLTOOL);
            xmlTools.GeomAdaptorCurveListToXml(xmlWriter, AddingGeometry, XMLADDINGGEOMETRY);

            xmlWriter.WriteEndElement();
        }

        #endregion
    }
}
