using System;
using System.Linq;
using gp;
using gce;
using Geom;
using GeomAdaptor;
using Nortabex.OCCTools.Collections;

namespace Nortabex.OCCTools.Profiling
{
    /// <summary>
    /// One element of the tool's contact geometry, arc or single point, relative to the tool center
    /// point; it answers whether a travel direction lies between its start and end normals and
    /// where contact occurs.
    /// </summary>
    public abstract class ContactElement
    {
        public enum ContactType
        {
            Arc,
            Point
        }

        /// <summary>
        /// Angular tolerance in radians for the between-normals test; the test also reports through
        /// m_ContactInTolerance whether the match needed this tolerance.
        /// </summary>
        protected double m_AngleTolerance = 0.000001;
        protected gpToolCollection m_gpTools = new gpToolCollection();
        protected gp.gp_Vec m_StartNormal; //Normalenrichtung des Kontaktgeometrie-Elements am Startpunkt
        protected gp.gp_Vec m_EndNormal; //gibt an, in welche Richtung die Normale auf dem Endpunkt verläuft
        protected bool m_CCW; //bestimmt ob die Normalenrichtungen im Gegenuhrzeigersinn laufen
        protected gp.gp_Pnt m_TCP; //tool center punkt für berücksichtigten Radius   
        protected gp.gp_Pnt m_Location; //gibt an wo der TCP mit dem Kontaktelement in Berührung ist
        protected gp.gp_Vec m_ContactVector; //Richtung TCP zum Punkt auf der Kontaktgeometrie
        protected int m_ID; //ID des Elements
        protected ContactType m_Type; //Bestimmt ob es sich um einen Arc oder einen Punkt handelt
        protected int m_GeometryIndex; //gibt an auf welchem Geometrieelement diese Vekoren bezogen sind
        protected bool m_ContactInTolerance; //gibt an ob das die Normale innerhalb der Kontaktelementgrenzen liegt.

        protected ContactElement(gp.gp_Pnt TCP, gp.gp_Vec StartNormal, gp.gp_Vec EndNormal, bool CCW, int ID, int GeometryIndex)
        {
            m_TCP = TCP;
            m_StartNormal = StartNormal;
            m_EndNormal = EndNormal;
            m_CCW = CCW;
            m_ID = ID;
            m_GeometryIndex = GeometryIndex;
        }

        public abstract ContactElement Clone();

        #region Properties
        public int ID
        {
            get { return m_ID; }
        }

        public gp.gp_Pnt Location
        {
            get { return m_Location; }
        }

        public int GeometryIndex
        {
            get { return m_GeometryIndex; }
        }

        public bool ContactInTolerance
        {
            get { return m_ContactInTolerance; }
        }

        public gp.gp_Vec ContactVector
        {
            get { return m_ContactVector; }
        }

        public ContactType Type
        {
            get { return m_Type; }
        }

        public abstract gp_Pnt StartPoint
        {
            get;
        }

        public abstract gp_Pnt EndPoint
        {
            get;
        }
        #endregion

        public abstract bool CalculateContactPoint(gp.gp_Pnt Point, gp.gp_Vec Direction);
    }

    public class ContactElementArc : ContactElement
    {
        private GeomAdaptor_Curve m_Curve;

        private gp.gp_Vec m_TCPToCenter;
        private double m_Radius;
        private double m_Parameter;

        /// <summary>
        /// Only circle curves are taken; any other curve type leaves the element without curve,
        /// type and center vector, and later calls on it fail.
        /// </summary>
        public ContactElementArc(GeomAdaptor_Curve Arc, gp.gp_Pnt TCP, gp.gp_Vec StartNormal, gp.gp_Vec EndNormal, bool CCW, int ID, int GeometryIndex)
            : base(TCP, StartNormal, EndNormal, CCW, ID, GeometryIndex)
		{
            if (Arc.GetCurveType() == GeomAbs.GeomAbs_CurveType.GeomAbs_Circle)
            {
                m_Curve = Arc;
                m_TCPToCenter = new gp.gp_Vec(m_TCP, m_Curve.Circle().Location());
                m_Radius = m_Curve.Circle().Radius();
                m_Type = ContactType.Arc;
            }
		}

        /// <summary>
        /// Copies the computed state as well as the geometry, null where no contact has been
        /// calculated yet; m_Parameter is not copied and reads as zero in the clone.
        /// </summary>
        public override ContactElement Clone()
        {
            ContactElement tmpElement = new ContactElementArc(m_Curve, m_TCP, m_StartNormal, m_EndNormal, m_CCW,
                m_ID, GeometryIndex);
            ((ContactElementArc)tmpElement).m_ContactVector = m_ContactVector?.MakeCopy();
            ((ContactElementArc)tmpElement).m_TCPToCenter = m_TCPToCenter.MakeCopy();
            ((ContactElementArc)tmpElement).m_Radius = m_Radius;
            ((ContactElementArc)tmpElement).m_Location = Location?.MakeCopy();
            ((ContactElementArc)tmpElement).m_GeometryIndex = GeometryIndex;
            return tmpElement;
        }

        public override bool CalculateContactPoint(gp.gp_Pnt Point, gp.gp_Vec Direction)
        {
            /* Method to calculate the Contact-Point CP for the TCP and a given direction for the 
             * perfect wp-geometry of an Arc. Beginning from TCP, the calculation of CP looks as follows:
             *      1: TCP + Vector(TCP , Arc.Location)
             *      2: 1 + Vector(Arc.Location, CP)
             * With: Vector(Arc.Location, CP) = Direction normalized * Arc.Radius 
             */

            if (m_gpTools.isBetweenXY(Direction, m_StartNormal, m_EndNormal, m_CCW, 
                m_AngleTolerance, ref m_ContactInTolerance))
            {
                // The contact vector runs TCP to center plus radius along the normalized
                // direction, e.g. center offset (0,5), radius 2, direction (1,0) gives (2,5).
                m_ContactVector = m_TCPToCenter.MakeCopy();
                m_ContactVector.Add(Direction.Normalized().Multiplied(m_Curve.Circle().Radius()));
                gp_Pnt contactPoint = m_TCP.Translated(m_ContactVector);
                gp_Vec vec = new gp_Vec(contactPoint, Point);
                // The element's location is the grid point shifted back by the contact vector,
                // that is where the TCP must be for this contact.
                m_Location = Point.Translated(m_ContactVector.Multiplied(-1));
                GeomAPI.GeomAPI_ProjectPointOnCurve projPoint = new GeomAPI.GeomAPI_ProjectPointOnCurve(contactPoint, m_Curve.Curve());
                // The curve parameter is updated only when the point lies on the arc within 1e-10;
                // otherwise the previous value stays.
                if (projPoint.LowerDistance() < 1e-10)
                {
                    m_Parameter = projPoint.LowerDistanceParameter();
                }
                projPoint.Dispose();
                return true;
            }
            else
            {
                // On no contact the vector is cleared to null, so callers must check the return
                // value before reading ContactVector.
                m_Parameter = Double.NaN;
                m_ContactVector = null;
                return false;
            }
        }

        public gp.gp_Vec TCPToCenter
        {
            get { return m_TCPToCenter; } 
        }

        public double Radius
        {
            get { return m_Radius; }
        }

        public double Parameter
        {
            get { return m_Parameter; }
        }

        public override gp.gp_Pnt StartPoint
        {
            get
            {
                return m_Curve.Value(m_Curve.FirstParameter());
            }
        }

        public override gp.gp_Pnt EndPoint
        {
            get
            {
                return m_Curve.Value(m_Curve.LastParameter());
            }
        }
    }

    /// <summary>
    /// A sharp corner of the tool: contact is always the fixed corner point, valid for any
    /// direction between the two neighbouring normals.
    /// </summary>
    public class ContactElementCorner : ContactElement
    {
        gp.gp_Pnt m_Point;

        public ContactElementCorner(gp.gp_Pnt Point, gp.gp_Pnt TCP, 
            gp.gp_Vec StartNormal, gp.gp_Vec EndNormal, bool CCW, int ID, int GeometryIndex)
            : base(TCP, StartNormal, EndNormal, CCW, ID, GeometryIndex)
        {
            m_Point = Point;
            m_Type = ContactType.Point;
            // Fixed at construction: the vector from TCP to the corner point.
            m_ContactVector = new gp.gp_Vec(m_TCP, m_Point);
        }

        public override ContactElement Clone()
        {
            ContactElement tmpElement = new ContactElementCorner(m_Point, m_TCP,
                m_StartNormal, m_EndNormal, m_CCW, m_ID, GeometryIndex);
            ((ContactElementCorner)tmpElement).m_ContactVector = m_ContactVector.MakeCopy();
            ((ContactElementCorner)tmpElement).m_Location = Location?.MakeCopy();
            return tmpElement;
        }

        /// <summary>
        /// Calculates a possible Contact-Point for a ContactElement and a given direction.
        /// The contactpoint is equal to the conertpoint of the corner element. For further
        /// details check the implementation.
        /// </summary>
        /// <param name="Point">Gridpoint in the curve coordinate system.</param>
        /// <param name="Direction">The direction the gridpoint has to travel.</param>
        /// <returns>True if the direction lies between the normals of the corner.</returns>
        public override bool CalculateContactPoint(gp.gp_Pnt Point, gp.gp_Vec Direction)
        {
            /* Method to calculate the Contact-Point CP for the TCP and a given direction for the 
             * perfect wp-geometry of a corner. Beginning from TCP, the calculation of CP looks as follows:
             *      1: TCP + Vector(TCP , Point)
             *      2: 1 - Vector(Point TCP)
             */

            if (m_gpTools.isBetweenXY(Direction, m_StartNormal, m_EndNormal, m_CCW, 
                m_AngleTolerance, ref m_ContactInTolerance))
            {
                gp_Pnt contactPoint = m_TCP.Translated(m_ContactVector);
                gp_Vec vec = new gp_Vec(contactPoint, Point);
                // Location is TCP plus the vector from contact point to grid point.
                m_Location = new gp_Pnt(new gp_Vec(new gp_Pnt(), m_TCP).Added(vec).XYZ());
                return true;
            }
            return false;
        }

        public override gp_Pnt StartPoint
        {
            get
            {
                return m_Point;
            }
        }

        public override gp_Pnt EndPoint
        {
            get
            {
                return m_Point;
            }
        }
    }

    /// <summary>
    /// Holds one candidate contact on the dresser: the vector from contact to TCP, the vector from
    /// arc center to TCP (equal to the first for lines and corners) and the arc radius, zero unless
    /// the contact is a circle.
    /// </summary>
    public class DresserContactPoint
    {
        public enum ContacType
        {
            Line,
            Circle,
            Corner
        }


        private gp.gp_Vec m_VectorToTCP;
        private gp.gp_Vec m_VectorCenterToTCP;
        private gp.gp_Pnt m_TCP;
        private int m_IndexNumber;
        private ContacType m_ContactType;
        public double m_Radius;

        public DresserContactPoint(gp.gp_Pnt TCP, gp.gp_Vec VectorToTCP, gp.gp_Vec VectorCenterToTCP, double Radius, int IndexNumber, ContacType Type)
        {
            m_TCP = TCP;
            m_VectorToTCP = VectorToTCP;
            m_VectorCenterToTCP = VectorCenterToTCP;
            m_Radius = Radius;
            m_IndexNumber = IndexNumber;
            m_ContactType = Type;			
        }

        #region Properties
        public gp.gp_Vec VectorToTCP
        {
            get { return m_VectorToTCP; }
            set { m_VectorToTCP = value; }
        }

        public gp.gp_Vec VectorCenterToTCP
        {
            get { return m_VectorCenterToTCP; }
            set { m_VectorCenterToTCP = value; }
        }

        public int IndexNumber
        {
            get { return m_IndexNumber; }
        }

        public gp.gp_Pnt TCP
        {
            get { return m_TCP; }
            set { m_TCP = value; }
        }

        public ContacType Type
        {
            get { return m_ContactType; }
        }
        #endregion
    }
}
