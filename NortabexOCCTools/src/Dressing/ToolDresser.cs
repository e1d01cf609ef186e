using System;
using System.Collections.Generic;

using gp;
using Geom;
using GeomAdaptor;
using TopoDS;
using BRepBuilderAPI;
using BRepAdaptor;
using Nortabex.OCCTools.Tools;
using Nortabex.OCCTools.Collections;
using Nortabex.ToolCollection.TCMath;


namespace Nortabex.OCCTools.Dressing
{
    #region Contact Element

    /// <summary>
    /// Description of ContactElement:
    /// 
    /// </summary>
    public abstract class ContactElement
    {
		#region Constructor

		protected ContactElement(gp_Pnt TCP, 
		                         gp_Vec StartNormal, 
		                         gp_Vec EndNormal, 
		                         bool CCW,
		                         int ID,
		                         int GeometryIndex)
		{
			m_TCP = TCP;
            m_StartNormal = StartNormal;
			m_EndNormal = EndNormal;
			m_CCW = CCW;
			m_ID = ID;
			m_GeometryIndex = GeometryIndex;
		}
        #endregion

        #region Abstract
        public abstract ContactElement Clone();
        
		/// <summary>
		/// Calculate and return a tool contact element which touches the work piece profile in the wished direction
		/// </summary>
		/// <param name="Point"></param>
		/// <param name="Direction"></param>
		/// <returns></returns>
		public abstract bool CalculateContactPoint(gp_Pnt Point, gp_Vec Direction);
		public abstract gp_Pnt StartPoint { get; }
	    public abstract gp_Pnt EndPoint { get; }
		#endregion

		#region Public Enum
		/// <summary>
		/// Defines contact type
		/// </summary>
		public enum ContactType { Arc, Point }
		#endregion
		
        /// <summary>
        /// Angular tolerance in radians, passed to isBetweenXY when testing whether a direction
        /// lies between the normals.
        /// </summary>
        protected double 
        	m_AngleTolerance = 1e-06;
        #region Member

        protected gpToolCollection m_gpTools = new gpToolCollection();

        /// <summary>
        /// Start Normal
        /// </summary>
        protected gp_Vec m_StartNormal;
        /// <summary>
        /// Defines the end normal of the tool geometry touching direction
        /// </summary>
        protected gp_Vec m_EndNormal;
        /// <summary>
        /// Direction in which the tool geometry will be processed clockwise/ counter clockwise
        /// </summary>
        protected bool m_CCW;
        /// <summary>
        /// Tool Center Point
        /// </summary>
        protected gp_Pnt m_TCP;
        /// <summary>
        /// TCP location
        /// </summary>
        protected gp_Pnt m_Location;
        /// <summary>
        /// Contact vector from TCP to touching point
        /// </summary>
        protected gp_Vec m_ContactVector;
		/// <summary>
		/// ID in the main tool contact collection
		/// </summary>		
		protected int m_ID;
		
		/// <summary>
		/// Contact type
		/// </summary>		
		protected ContactType m_Type;
		
		/// <summary>
		/// Geometry Index
		/// </summary>		
		protected int m_GeometryIndex;
		
		protected gp_Vec TouchingVector;
		
		protected bool m_ContactInTolerance;
        #endregion

		#region Public properties
		public int ID
		{
			get{ return m_ID; }
		}
		public gp_Pnt Location
		{
			get{ return m_Location; }
		}
		public int GeometryIndex
		{
			get{ return m_GeometryIndex; }
		}
		public bool ContactInTolerance
		{
			get{ return m_ContactInTolerance; }
		}
        /// <summary>
        /// Contact vector from TCP to touching point
        /// </summary>
        public gp_Vec ContactVector
        {
        	get{ return m_ContactVector; }
        }
        /// <summary>
        /// Contact type
        /// </summary>        
        public ContactType Type
        {
        	get{ return m_Type; }
        }
        #endregion
    }
    #endregion

    #region Contact Element Arc

    /// <summary>
    /// Description of ContactElementArc:
    /// </summary>
    public class ContactElementArc : ContactElement
    {
        #region Constructor
        public ContactElementArc(GeomAdaptor_Curve Arc,
							     gp_Pnt TCP,
							     gp_Vec StartNormal,
							     gp_Vec EndNormal,
							     bool CCW,
							     int ID,
							     int GeometryIndex):base(TCP, StartNormal, EndNormal, CCW, ID, GeometryIndex)
        {
			// Only circular curves are set up here; for any other curve type the curve, centre
			// vector and radius stay at their defaults.
			if(Arc.GetCurveType() == GeomAbs.GeomAbs_CurveType.GeomAbs_Circle)
			{
        		m_Curve = Arc;
        		m_TCPToCenter = new gp_Vec(m_TCP, m_Curve.Circle().Location());
        		m_Radius = m_Curve.Circle().Radius();
        		m_Type = ContactType.Arc;				
			}
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Clone the Contact element arc
        /// </summary>
        /// <returns></returns>
        public override ContactElement Clone()
        {
        	// ContactElementArc's constructor does not take the contact type, so the state
        	// computed by the last call is copied over explicitly.
        	ContactElementArc outContact = new ContactElementArc(m_Curve, m_TCP, m_StartNormal, m_EndNormal, m_CCW, m_ID, GeometryIndex);
        	outContact.m_ContactVector = m_ContactVector;
        	outContact.m_TCPToCenter = m_TCPToCenter;
        	outContact.m_Radius = m_Radius;
        	outContact.m_Parameter = m_Parameter;
        	outContact.m_Location = Location;
        	outContact.m_GeometryIndex = GeometryIndex;
        	return outContact;
        }
        
		/// <summary>
		/// Calculate and return a tool contact element which touches the work piece profile in the wished direction
		/// </summary>
		/// <param name="Point"></param>
		/// <param name="Direction"></param>
		/// <returns></returns>
		public override bool CalculateContactPoint(gp_Pnt Point, gp_Vec Direction)
		{
			// A contact is valid only if Direction lies within the angular range from the start
			// normal to the end normal, swept in the m_CCW sense. isBetweenXY also sets
			// m_ContactInTolerance.
			if(m_gpTools.isBetweenXY(Direction, m_StartNormal, m_EndNormal, m_CCW, m_AngleTolerance, ref m_ContactInTolerance))
			{
				gp_Pnt tmpP;
				gp_Vec tmpVec;
				
				// The contact vector runs from the TCP to the arc point whose outward normal
				// equals Direction: TCP-to-centre plus the unit direction times the radius. For
				// example, with the TCP at the origin, the centre at (0,5,0), radius 2 and
				// direction (0,-1,0), the contact vector is (0,3,0).
				m_ContactVector = m_TCPToCenter.MakeCopy();
				m_ContactVector.Add(Direction.Normalized().Multiplied(m_Curve.Circle().Radius()));

				tmpP = m_TCP.Translated(m_ContactVector);
				
				tmpVec = new gp_Vec(tmpP, Point);
				
				// The location is TCP + (Point - tmpP), which moves the tool so that its contact
				// point lands on Point. Continuing the example, with Point (10,0,0) and the TCP at
				// the origin, the location is (10,-3,0).
				m_Location = new gp_Pnt(new gp_Vec(new gp_Pnt(), m_TCP).Added(tmpVec).XYZ());

				// The contact point is projected back onto the arc to get its curve parameter.
				GeomAPI.GeomAPI_ProjectPointOnCurve DistanceTool = new GeomAPI.GeomAPI_ProjectPointOnCurve(tmpP, m_Curve.Curve());
				
				// Parameter is updated only when the projected point lies on the curve within
				// 1e-10. Otherwise it keeps whatever value an earlier call left.
				if(DistanceTool.LowerDistance() < 1e-10)
					m_Parameter = DistanceTool.LowerDistanceParameter();

				return true;
			}
			
			// When there is no contact, Parameter becomes NaN and ContactVector becomes null.
			// Callers must check the return value before reading them.
			m_Parameter = double.NaN;
			
			m_ContactVector = null;

			return false;
		}
		#endregion
		
		#region Public Properties
		public gp_Vec TCPToCenter
		{
			get{ return m_TCPToCenter; }
		}
		public double Radius
		{
			get{ return m_Radius; }
		}
		public double Parameter
		{
			get{ return m_Parameter; }
		}
	    public override gp_Pnt StartPoint
	    {
	    	get
	    	{
				return m_Curve.Value(m_Curve.FirstParameter());
	    	}
	    }
	    public override gp_Pnt EndPoint
	    {
	    	get
	    	{
				return m_Curve.Value(m_Curve.LastParameter());
	    	}
	    }
		#endregion
		
		#region Member
		private GeomAdaptor_Curve m_Curve;
		
		private gp_Vec m_TCPToCenter;
		
		private double m_Radius;
		
		private double m_Parameter;
		#endregion
    }
    #endregion
    
	#region Contact element corner
	/// <summary>
	/// Description of ContactElementCorner.
	/// </summary>
	public class ContactElementCorner : ContactElement
	{
		#region Constructor

		public ContactElementCorner(gp_Pnt Point,
		                           gp_Pnt TCP,
						           gp_Vec StartNormal,
						           gp_Vec EndNormal,
		                           bool CCW,
		                           int ID,
						           int GeometryIndex) : base(TCP, StartNormal, EndNormal, CCW, ID, GeometryIndex)
		{
			m_Point = Point;
			m_Type = ContactType.Point;
			// A corner has only one possible contact point, so the contact vector is fixed at
			// construction and never depends on Direction.
			m_ContactVector = new gp_Vec(m_TCP, m_Point);
		}
		#endregion
		
		#region Public Methods
		
		/// <summary>
		/// Clone the Contact element corner
		/// </summary>
		/// <returns></returns>
		public override ContactElement Clone()
		{
			ContactElementCorner outContact = new ContactElementCorner(m_Point, m_TCP, m_StartNormal, m_EndNormal, m_CCW, m_ID, m_GeometryIndex);
			outContact.m_ContactVector = m_ContactVector;
			outContact.m_Location = Location;
			return outContact;
		}
		
		/// <summary>
		/// Calculate and return a tool contact element which touches the work piece profile in the wished direction
		/// </summary>
		/// <param name="Point"></param>
		/// <param name="Direction"></param>
		/// <returns></returns>
		public override bool CalculateContactPoint(gp_Pnt Point, gp_Vec Direction)
		{
			// Only the direction check differs from call to call for a corner. The range between
			// the normals of the two adjoining curves is the fan of directions in which the corner
			// touches.
			if(m_gpTools.isBetweenXY(Direction, m_StartNormal, m_EndNormal, m_CCW, m_AngleTolerance, ref m_ContactInTolerance))
			{
				gp_Pnt tmpP = m_TCP.Translated(m_ContactVector);
				
				gp_Vec tmpVec = new gp_Vec(tmpP, Point);

				// Same placement rule as for arcs: Location = TCP + (Point - contact point).
				m_Location = new gp_Pnt(new gp_Vec(new gp_Pnt(), m_TCP).Added(tmpVec).XYZ());

				return true;
			}
			
			return false;
		}
		#endregion	
		
		#region Public Properties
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
		#endregion
		
		#region Member
		/// <summary>
		/// Position of contact corner (absolute work piece intern)
		/// </summary>
		gp_Pnt m_Point;
		#endregion
    }
	#endregion

	#region Public Class Tool
	/// <summary>
	/// Description of Tool.
	/// </summary>
	public class Tool
	{
		#region Constructor
		/// <summary>
		/// Creates a dresser tool with given cutting geometry and tool geometry
		/// The dresser's tool center pont should be 0,0,0
		/// </summary>
		/// <param name="CuttingGeometry"></param>
		/// <param name="ToolGeometry"></param>
		/// <param name="TCP"></param>
		public Tool(List<GeomAdaptor_Curve> CuttingGeometry, List<GeomAdaptor_Curve> ToolGeometry, gp_Pnt TCP)
		{
			m_CuttingGeometry = CuttingGeometry;
			m_ToolGeometry = ToolGeometry;
			m_TCP = TCP;
			// InitDresser must run before InitTool. It replaces m_CuttingGeometry with the sorted
			// contour, and InitTool then builds m_Tool from that list.
			InitDresser();
			InitTool();
		}
		#endregion
		
		#region Public Methods

		/// <summary>
		/// Colects the complete tool geometry in one array. The location of the 
		/// dressing tool is set to the work piece table origin in Z+. TCP stays 0,0,0
		/// </summary>
		private void InitTool()
		{
			m_Tool = new List<GeomAdaptor_Curve>();
			m_Tool.AddRange(m_ToolGeometry);
			m_Tool.AddRange(m_CuttingGeometry);
			GeomAdaptorToolCollection GeomAdaptorTool = new GeomAdaptorToolCollection();
			Trigonometry TrigonoTool = new Trigonometry();
			
			SortContour Sorting = new SortContour(m_Tool, TypeOfContour.Profile);
			
			// As with the cutting geometry, m_Tool stays in its given order if the combined
			// contour has gaps.
			if(!Sorting.HasGaps)
			m_Tool = Sorting.SortedContour;
			
			
		}
		
		/// <summary>
		/// Initializes the dresser with the given dresser geometry and extracts normals at start 
		/// and end points of cutting geometry of each cutting dresser element
		/// </summary>
		private void InitDresser()
		{

			
			gp_Vec ZNulleVekTor = new gp_Vec(0, 0, 1);
			gp_Ax1 RotationAxis = new gp_Ax1(new gp_Pnt(0, 0, 0), new gp_Dir(ZNulleVekTor));
			GeomAdaptorToolCollection GeomAdaptorTool = new GeomAdaptorToolCollection();
			Trigonometry TrigonoTool = new Trigonometry();
			
			
			
			SortContour Sorting = new SortContour(m_CuttingGeometry, TypeOfContour.Profile);
			
			// The sorted order is used only when the contour has no gaps. Otherwise the curves
			// keep the order they were passed in, and the corners below are built between
			// neighbours in that list order.
			if(!Sorting.HasGaps)
				m_CuttingGeometry = Sorting.SortedContour;
			
			gp_Pnt P1 = new gp_Pnt();
			gp_Vec V1 = new gp_Vec();
			
			m_Contact = new List<ContactElement>();
			
			for(int i = 0; i < m_CuttingGeometry.Count; i++)
			{
				
				if(m_CuttingGeometry[i].GetCurveType() == GeomAbs.GeomAbs_CurveType.GeomAbs_Circle)
				{
					
					// D1 gives the point and the tangent at the parameter. Rotating the tangent by
					// +90 degrees about Z turns it into the profile normal used as the touching
					// direction.
					m_CuttingGeometry[i].D1(m_CuttingGeometry[i].FirstParameter(), ref P1, ref V1);
					
					V1.Rotate(RotationAxis, Math.PI/2);
					
					gp_Vec StartNormal = V1.Normalized();

					gp_Pnt P1_Copy = P1.MakeCopy();
					
					m_CuttingGeometry[i].D1(m_CuttingGeometry[i].LastParameter(), ref P1, ref V1);
					
					V1.Rotate(RotationAxis, Math.PI/2);
					
					gp_Vec EndNormal = V1.Normalized();

					gp_Pnt P2_Copy = P1.MakeCopy();

					// ccw is true when the signed angle from the start normal to the end normal,
					// measured about +Z, is zero or positive. It tells isBetweenXY which way to
					// sweep.
					bool ccw = StartNormal.AngleWithRef(EndNormal, ZNulleVekTor) >= 0;

					// Contact IDs are assigned as m_Contact.Count, so each ID equals the element's
					// index in Contacts. GeometryIndex is the index in the sorted cutting
					// geometry.
					m_Contact.Add(new ContactElementArc(m_CuttingGeometry[i], m_TCP, StartNormal, EndNormal, ccw, m_Contact.Count, i));
				}
				
				// A corner element may be created at each joint between curve i and curve i+1. The
				// last curve has no following joint.
				if(i < m_CuttingGeometry.Count-1)
				{
					m_CuttingGeometry[i].D1(m_CuttingGeometry[i].LastParameter(), ref P1, ref V1);
					V1.Rotate(RotationAxis, Math.PI/2);
					
					gp_Vec StartNormal = V1.Normalized().MakeCopy();

					gp_Pnt P1_Copy = P1.MakeCopy();
					
					m_CuttingGeometry[i+1].D1(m_CuttingGeometry[i+1].FirstParameter(), ref P1, ref V1);
					V1.Rotate(RotationAxis, Math.PI/2);
					
					gp_Vec EndNormal = V1.Normalized().MakeCopy();

					gp_Pnt P2_Copy = P1.MakeCopy();

					bool ccw = StartNormal.AngleWithRef(EndNormal, ZNulleVekTor) >= 0;
					
					// A corner is added only when the normals on both sides of the joint differ by
					// more than 1e-6 rad. Tangent-continuous joints get no corner, because the
					// adjacent curve elements already cover them.
					if(StartNormal.Angle(EndNormal) > 1e-06)
					m_Contact.Add(new ContactElementCorner(P1_Copy, m_TCP, StartNormal, EndNormal, ccw, m_Contact.Count, i));
				}
			}
		}
		
		/// <summary>
		/// Translates the tool complete geometry to a given new TCP position (useful to translate the dresser
		/// to the resp. work piece origin position.
		/// </summary>
		/// <param name="TCPLocation"></param>
		/// <returns></returns>
		public List<GeomAdaptor_Curve> TranslatedCurves(gp_Pnt TCPLocation)
		{
			// This overload also moves the tool: the given location stays as Location after the
			// call.
			m_Location = TCPLocation.MakeCopy();
			return TranslatedCurves();
		}
		
		/// <summary>
		///  Translates the tool complete geometry to the current tool location.
		/// </summary>
		/// <returns></returns>
		public List<GeomAdaptor_Curve> TranslatedCurves()
		{
			List<GeomAdaptor_Curve> outCurves = new List<GeomAdaptor_Curve>();
			TopoDS_Shape TmpShape, TrafoShape;
			gp_Trsf Trafo = new gp_Trsf();
			// The translation maps the TCP onto m_Location, so the whole geometry is shifted by
			// m_Location - m_TCP. m_Location starts at the origin.
			Trafo.SetTranslation(this.m_TCP, m_Location);
			foreach(GeomAdaptor_Curve tmpGA0 in m_Tool)
			{
				TmpShape = new BRepBuilderAPI_MakeEdge(tmpGA0.Curve(), tmpGA0.FirstParameter(), tmpGA0.LastParameter()).Shape();
				TrafoShape = new BRepBuilderAPI_Transform(TmpShape, Trafo, true).Shape();
				outCurves.Add(new BRepAdaptor_Curve(TopoDS.TopoDS.ToEdge(TrafoShape)).Curve());
			}
			return outCurves;
		}
		
		/// <summary>
		/// Translates the tool complete geometry to a given new TCP position (useful to translate the dresser
		/// to the resp. work piece origin position.
		/// </summary>
		/// <param name="TCPLocation"></param>
		/// <returns></returns>
		public List<TopoDS_Shape> TranslatedShapes(gp_Pnt TCPLocation)
		{
			m_Location = TCPLocation.MakeCopy();
			return TranslatedShapes();
		}
		
		/// <summary>
		/// Translates the tool complete geometry to the current tool location
		/// </summary>
		/// <returns></returns>
		public List<TopoDS_Shape> TranslatedShapes()
		{
			List<TopoDS_Shape> outShapes = new List<TopoDS_Shape>();
			TopoDS_Shape TmpShape;
			gp_Trsf Trafo = new gp_Trsf();
			Trafo.SetTranslation(m_TCP, m_Location);
			foreach(GeomAdaptor_Curve tmpGA0 in m_Tool)
			{
				TmpShape = new BRepBuilderAPI_MakeEdge(tmpGA0.Curve(), tmpGA0.FirstParameter(), tmpGA0.LastParameter()).Shape();
				outShapes.Add(new BRepBuilderAPI_Transform(TmpShape, Trafo, true).Shape());
			}
			return outShapes;
		}
		
		/// <summary>
		/// Calculate the contact points of tool geometry (including cutting geometry) with the 
		/// work piece's point in a given direction
		/// </summary>
		/// <param name="WpPoint"></param>
		/// <param name="DirectionOfWpPoint"></param>
		/// <returns></returns>
		public List<ContactElement> GetDresserContacts(gp_Pnt WpPoint, gp_Vec DirectionOfWpPoint)
		{
			
			List<ContactElement> outContactCollection = new List<ContactElement>();
	
			for(int i = 0; i < m_Contact.Count; i++)
			{
				// The stored elements themselves are updated and returned, not copies. The results
				// of the previous call (Location, ContactVector, Parameter) are overwritten on
				// every call, including for elements that do not match. Use Clone to keep a
				// result.
				if(m_Contact[i].CalculateContactPoint(WpPoint, DirectionOfWpPoint))
				outContactCollection.Add(m_Contact[i]);
			}
			
			return outContactCollection;
		}
		
		/// <summary>
		/// Gets the tool's X maximum and minimum value for a given Y value 
		/// </summary>
		/// <param name="Y">Y Level for which the X max/min should be looked at</param>
		/// <param name="XMin">X minimum result</param>
		/// <param name="XMax">X maximum result</param>
		/// <returns></returns>
		public bool GetXMinMaxForYValues(double Y, ref double XMin, ref double XMax)
		{
			// Probe along the horizontal line at height Y, intersected with both the safety and
			// the cutting geometry.
			gp_Lin BaseLine = new gp_Lin(new gp_Pnt(0, Y, 0), new gp_Dir(new gp_Vec(1, 0, 0)));
			
			Geom_Line YValueBaseLine = new Geom_Line(BaseLine);
			Intersection ToolAreaIntersection;
			GeomAdaptor_Curve gaBaseLine = new GeomAdaptor_Curve(YValueBaseLine);
			
			List<gp_Pnt> probingPoints = new List<gp_Pnt>();

			// loop through complete tool geometry (cutting + base)
			for(int i = 0; i < m_Tool.Count; i++)
			{
				ToolAreaIntersection = new Tools.Intersection(gaBaseLine, m_Tool[i], true);
				
				if(ToolAreaIntersection.IntersectionPoints.Count > 0)
				probingPoints.AddRange(ToolAreaIntersection.IntersectionPoints);
			}
			
			// The 1e11 sentinels remain when nothing is hit, leaving XMin greater than XMax. Only
			// trust the values when the method returns true.
			XMin = 1e11;
			XMax = -1e11;
			
			foreach(gp_Pnt P in probingPoints)
			{
				
				if(P.X() > XMax)
				XMax = P.X();
				
				if(P.X() < XMin)
				XMin = P.X();
			}
			
			// True only when at least two intersections were found. A single tangent touch counts
			// as failure.
			return probingPoints.Count > 1;
		}
		
		/// <summary>
		/// Gets the tool's Y maximum and minimum value for a given X value
		/// </summary>
		/// <param name="X"></param>
		/// <param name="YMin"></param>
		/// <param name="YMax"></param>
		/// <returns></returns>
		public bool GetYMinMaxForXValues(double X, ref double YMin, ref double YMax)
		{
			// Probe along the vertical line at X, intersected with both the safety and the cutting
			// geometry.
			gp_Lin BaseLine = new gp_Lin(new gp_Pnt(X, 0, 0), new gp_Dir(new gp_Vec(0, 1, 0)));
			
			Geom_Line YValueBaseLine = new Geom_Line(BaseLine);
			Intersection ToolAreaIntersection;
			GeomAdaptor_Curve gaBaseLine = new GeomAdaptor_Curve(YValueBaseLine);
			
			List<gp_Pnt> probingPoints = new List<gp_Pnt>();

			// loop through complete tool geometry (cutting + base)
			for(int i = 0; i < m_Tool.Count; i++)
			{
				ToolAreaIntersection = new Tools.Intersection(gaBaseLine, m_Tool[i], true);
				
				if(ToolAreaIntersection.IntersectionPoints.Count > 0)
				probingPoints.AddRange(ToolAreaIntersection.IntersectionPoints);
			}
			
			
			// The 1e11 sentinels remain when nothing is hit, leaving YMin greater than YMax. Only
			// trust the values when the method returns true.
			YMin = 1e11;
			YMax = -1e11;
			
			foreach(gp_Pnt P in probingPoints)
			{
				
				if(P.Y() > YMax)
				YMax = P.Y();
				
				if(P.Y() < YMin)
				YMin = P.Y();
			}
			
			// True only when at least two intersections were found.
			return probingPoints.Count > 1;
		}
		
		/// <summary>
		/// Extracts the part of the cutting profile from Point1 to Point2 in profile order. Only
		/// the cutting geometry is searched, not the safety geometry. If either point is not found,
		/// the result is empty. ChangeDirection reverses the result.
		/// </summary>
		public List<GeomAdaptor_Curve> GetCurvesBetween(gp_Pnt Point1, gp_Pnt Point2, bool ChangeDirection)
		{
			GeomAdaptorToolCollection GeomTools = new GeomAdaptorToolCollection();
			List<GeomAdaptor_Curve> profile = new List<GeomAdaptor_Curve>(m_CuttingGeometry);
			List<int> Point1Indices = GeomTools.FindCurveToPoint(profile, Point1);
			List<int> Point2Indices = GeomTools.FindCurveToPoint(profile, Point2);

			List<GeomAdaptor_Curve> outCurves = new List<GeomAdaptor_Curve>();
			
			if(Point1Indices.Count > 0 && Point2Indices.Count > 0)
			{
				int Point1Index = -1;
				int Point2Index = -1;
				
				// A point on a joint matches two curves. The highest index is taken, so the point
				// counts as the start of the following curve.
				for(int i = 0; i < Point1Indices.Count;i++)
				{
					if(Point1Indices[i] > Point1Index)
					Point1Index = Point1Indices[i];
				}
				
				for(int i = 0; i < Point2Indices.Count;i++)
				{
					if(Point2Indices[i] > Point2Index)
					Point2Index = Point2Indices[i];
				}

				// geschnittene Punkte liegen in der gleichen Kurve im Sinne des Vektors feind
				if(Point1Index == Point2Index && Point1.Distance(Point2) > 1e-8)
				{
					// Both points lie on the same curve, so one trimmed edge between them on that
					// curve's geometry is enough.
					outCurves.Add(new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(profile[Point1Index].Curve(), Point1, Point2).Edge()).Curve());
				}
				else
				{
					// aufbauen der Kurven von Point1 zum Schnittpunkt gefiltert nach vscWp
					if(Point1.Distance(profile[Point1Index].Value(profile[Point1Index].LastParameter())) > 1e-8)
						outCurves.Add(new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(profile[Point1Index].Curve(), Point1, profile[Point1Index].Value(profile[Point1Index].LastParameter())).Edge()).Curve());
					
					// alle out Curves kopieren die voll zwischen den Schnittpunkten sind
					for(int i = Point1Index + 1; i < Point2Index; i++)
					{
						outCurves.Add(profile[i]);
					}
					
					// aufbauen der Kurven vom Schnittpunkt bis
					if(profile[Point2Index].Value(profile[Point2Index].FirstParameter()).Distance(Point2) > 1e-8)
						outCurves.Add(new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(profile[Point2Index].Curve(), profile[Point2Index].Value(profile[Point2Index].FirstParameter()), Point2).Edge()).Curve());

					//                      schnittpunkte in den 2 unterschiedlichen kurven => fertig für schneiden und korrigieren
				}
				
			}
			
			if(ChangeDirection)
				outCurves = GeomTools.ChangeDirection(outCurves);
			
			return outCurves;
		}
		#endregion
		
		#region Member
		/// <summary>
		/// Dresser cutting profile
		/// </summary>
		/// <pre>Minimum one geometry has to be set</pre>
		private List<GeomAdaptor_Curve> m_CuttingGeometry;
		
		/// <summary>
		/// Collection of cutting contact elements pre calculated with normals at start, end and touching places
		/// of work piece vsc
		/// </summary>
		private List<ContactElement> m_Contact;
		
		/// <summary>
		/// Safety geometry
		/// </summary>
		private List<GeomAdaptor_Curve> m_ToolGeometry;
		
		/// <summary>
		/// Safety geometry + cutting geometry 
		/// </summary>
		private List<GeomAdaptor_Curve> m_Tool;
		/// <summary>
		/// TCP
		/// </summary>
		private gp_Pnt m_TCP;
		/// <summary>
		/// Location
		/// </summary>
		private gp_Pnt m_Location = new gp_Pnt();
		#endregion
		
		#region Public Property
		public gp_Pnt Location
		{
			get{ return m_Location; }
			// Setting Location moves the tool for later calls to the parameterless
			// TranslatedCurves and TranslatedShapes.
			set
			{
				m_Location = value;
			}
		}
		
		public List<ContactElement> Contacts
		{
			get{ return m_Contact; }
		}
		public List<GeomAdaptor_Curve> CuttingGeometry
		{
			get{ return m_CuttingGeometry; }
			// Replacing the cutting or safety geometry does not rebuild Contacts or ToolComplete,
			// which stay as built in the constructor.
			set{ m_CuttingGeometry = value; }
		}
		public List<GeomAdaptor_Curve> ToolGeometry
		{
			get{ return m_ToolGeometry; }
			set{ m_ToolGeometry = value; }
		}
		public List<GeomAdaptor_Curve> ToolComplete
		{
			get{ return m_Tool; }
		}
		public gp_Pnt TCP
		{
			get{ return m_TCP; }
		}
		#endregion
	}
	#endregion
}
