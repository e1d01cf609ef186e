using System;
using System.Collections.Generic;
using gp;
using GeomAdaptor;
using GeomAbs;
using GeomAPI;
using Nortabex.OCCTools.Collections;
using Nortabex.ToolCollection.TCMath;

namespace Nortabex.OCCTools.Tools
{
	/// <summary>
	/// Provides methods to calculate the start to an NC-Controlled grinding process.
	/// </summary>
	public class NCGStartPoints
	{
		private List<GeomAdaptor_Curve> m_NCGContour;
		private List<gp_Pnt> m_StartPoints = null;
		private List<double> m_Parameters = null;
		private List<gp_Vec> m_TangentialVectors = null;
		private List<double> m_RotationAngles = null;
		private Settings m_Settings = new Settings();
		private gp_Pnt m_RotationCenter = new gp_Pnt(0, 0, 0);
		private bool m_Calculated = false;

		#region "Properties"
		/// <summary>
		/// Settings used for the instance of this class.
		/// </summary>
		public Settings Settings
		{
			get{return m_Settings;}
		}

		/// <summary>
		/// The NC-Contour to find the start points in.
		/// </summary>
		public List<GeomAdaptor_Curve> NCGContour
		{
			get{return m_NCGContour;}
			set
			{
				m_NCGContour = value;
				m_Calculated = false;
			}
		}

		/// <summary>
		/// The location of the rotation center.
		/// </summary>
		public gp_Pnt RotationCenter
		{
			get{return m_RotationCenter;}
			set
			{
				m_RotationCenter = value;
				m_Calculated = false;
			}
		}
		
		/// <summary>
		/// Gets the calculated startpoints in the grinding contour.
		/// </summary>
		public List<gp_Pnt> StartPoints
		{
			get
			{
				if(!m_Calculated)FindStartPoints();
				return m_StartPoints;
			}
		}

		/// <summary>
		/// Gets the parameters to the curves at the calculated startpoints in the grinding contour.
		/// </summary>
		public List<double> Parameters
		{
			get
			{
				if(!m_Calculated)FindStartPoints();
				return m_Parameters;
			}
		}

		/// <summary>
		/// Gets the tangential vectors of the grinding contour to the calculated startpoints.
		/// </summary>
		public List<gp_Vec> TangentialVectors
		{
			get
			{
				if(!m_Calculated)FindStartPoints();
				return m_TangentialVectors;
			}
		}
		
		/// <summary>
		/// Returns a list of rotation angles necessary due to the starting point of the grinding.
		/// </summary>
		public List<double> RotationAngles
		{
			// Like the other results this getter triggers FindStartPoints when the stored results
			// are not current.
			get
			{
				if(!m_Calculated)FindStartPoints();
				return m_RotationAngles;
			}
		}
		#endregion

		#region "Constructors"
		public NCGStartPoints(List<GeomAdaptor_Curve> NCGContour)
		{
			// The list is copied so later changes to the caller's list do not alter this instance,
			// although the curves themselves are shared.
			m_NCGContour = new List<GeomAdaptor_Curve>(NCGContour);
			m_Calculated = false;
		}
		#endregion

		#region "Methods"
		/// <summary>
		/// Finds all possible start points in NC-Contour.
		/// </summary>
		public void FindStartPoints()
		{
			m_StartPoints = new List<gp_Pnt>();
			m_Parameters = new List<double>();
			m_TangentialVectors = new List<gp_Vec>();
			GeomAdaptorToolCollection tcGN = new GeomAdaptorToolCollection();
			List<GeomAdaptor_Curve> lgnNCGC = new List<GeomAdaptor_Curve>(m_NCGContour);
			// The contour is sorted and turned counter-clockwise about the rotation center first,
			// because the corner pass below relies on each curve's end meeting the next curve's
			// start.
			lgnNCGC = (new SortContour(lgnNCGC, TypeOfContour.NonCircular)).SortedContour;
			lgnNCGC = tcGN.SetDirection(lgnNCGC, m_RotationCenter, Direction.CCW);
			gp_Pnt gpnPoint = new gp_Pnt();
			gp_Vec gvcVector = new gp_Vec();
			double dblParameter;
			GeomAdaptor_Curve geacGeom;
			GeomAPI_ProjectPointOnCurve pBrd;
			foreach (GeomAdaptor_Curve geacGeomA in lgnNCGC)
			{
				
				geacGeom = geacGeomA;
				pBrd = new GeomAPI_ProjectPointOnCurve(m_RotationCenter, geacGeom.Curve());
				if(pBrd.NbPoints() > 0)
				{
					for(int i=1; i<=pBrd.NbPoints(); i++)
					{
						// A foot point at a curve's end is skipped, because the next curve reports
						// it again as its start; it is kept only when the curve is closed and
						// start and end coincide.
						if(!pBrd.Point(i).IsEqual(geacGeom.Value(geacGeom.LastParameter()), m_Settings.Tolerance) ||
							(pBrd.Point(i).IsEqual(geacGeom.Value(geacGeom.LastParameter()), m_Settings.Tolerance) && pBrd.Point(i).IsEqual(geacGeom.Value(geacGeom.FirstParameter()), m_Settings.Tolerance)))
						{
							dblParameter = pBrd.Parameter(i);
							// For a circle the projection may return an angle below
							// FirstParameter; adding whole turns, e.g. -0.5 becoming 5.78 for a
							// start of 0, brings it into the curve's range before the range test.
							if(geacGeom.GetCurveType() == GeomAbs_CurveType.GeomAbs_Circle)
							{
								while(dblParameter < geacGeom.FirstParameter())
								{
									dblParameter += (2*Math.PI);
								}
							}
							if(dblParameter > geacGeom.FirstParameter()-m_Settings.Tolerance &&
								dblParameter < geacGeom.LastParameter()+m_Settings.Tolerance)
							{
								m_StartPoints.Add(pBrd.Point(i));
								// The unshifted projection parameter is the one stored and
								// evaluated, not the shifted value used for the range test.
								geacGeom.D1(pBrd.Parameter(i), ref gpnPoint, ref gvcVector);
								m_TangentialVectors.Add(gvcVector.MakeCopy());
								m_Parameters.Add(pBrd.Parameter(i));
							}
						}
					}
				}
				else if(geacGeom.GetCurveType() == GeomAbs_CurveType.GeomAbs_Circle && geacGeom.Circle().Location().IsEqual(m_RotationCenter, m_Settings.Tolerance))
				{
					///erster Startpunkt
					m_StartPoints.Add(geacGeom.Value(geacGeom.FirstParameter()));
					geacGeom.D1(geacGeom.FirstParameter(), ref gpnPoint, ref gvcVector);
					m_TangentialVectors.Add(gvcVector.MakeCopy());
					m_Parameters.Add(geacGeom.FirstParameter());
					///zweiter Startpunkt
					double dblMParam = (geacGeom.FirstParameter() + geacGeom.LastParameter())/2;
					m_StartPoints.Add(geacGeom.Value(dblMParam));
					geacGeom.D1(dblMParam, ref gpnPoint, ref gvcVector);
					m_TangentialVectors.Add(gvcVector.MakeCopy());
					m_Parameters.Add(dblMParam);
					///dritter Startpunkt
					m_StartPoints.Add(geacGeom.Value(geacGeom.LastParameter()));
					geacGeom.D1(geacGeom.LastParameter(), ref gpnPoint, ref gvcVector);
					m_TangentialVectors.Add(gvcVector.MakeCopy());
					m_Parameters.Add(geacGeom.LastParameter());
				}
			}

			GeomAdaptor_Curve geacGeomLast = new GeomAdaptor_Curve();
			gp_Pnt gpnPrevPoint = new gp_Pnt();
			gp_Vec gpvPrevVector = new gp_Vec();
			GeomAdaptor_Curve geacGeomFirst = new GeomAdaptor_Curve();
			gp_Pnt gpnFirstPoint = new gp_Pnt();
			gp_Vec gpvFirstVector = new gp_Vec();
			gp_Vec gpvConVector = new gp_Vec();
			gp_Vec gpv = new gp_Vec();
			bool boolFirstCurve = false;
			///Startpunkte an inneren Kanten
			for(int i=0; i<lgnNCGC.Count-1; i++)
			{
				if(i == 0 && !boolFirstCurve)
				{
					geacGeomLast = lgnNCGC[lgnNCGC.Count-1];
					geacGeomFirst = lgnNCGC[0];
				}
				else
				{
					geacGeomLast = lgnNCGC[i];
					geacGeomFirst = lgnNCGC[i+1];
				}
				geacGeomLast.D1(geacGeomLast.LastParameter(), ref gpnPrevPoint, ref gpvPrevVector);
				gpvPrevVector.Normalize();
				geacGeomFirst.D1(geacGeomFirst.FirstParameter(), ref gpnFirstPoint, ref gpvFirstVector);
				gpvFirstVector.Normalize();
				// A small angle between incoming and outgoing tangents marks a nearly smooth joint
				// that can still serve as a start.
				if(gpvPrevVector.Angle(gpvFirstVector) <= m_Settings.BoundaryAngleInnerCorner)
				{
					// The mean of both tangents stands in for the tangent at the corner; the point
					// is kept only if it lies within half the boundary angle of perpendicular to
					// the radius.
					gpvConVector = (gpvPrevVector.Added(gpvFirstVector)).Normalized();
					gpv = new gp_Vec(m_RotationCenter, gpnFirstPoint);
					if(Math.Abs(gpv.AngleWithRef(gpvConVector, new gp_Vec(m_Settings.Plane.Axis().Direction()))- (Math.PI/2)) < (m_Settings.BoundaryAngleInnerCorner/2))
					{
						m_StartPoints.Add(gpnFirstPoint.MakeCopy());
						m_TangentialVectors.Add(gpvConVector.MakeCopy());
						// NaN marks a start point that lies on a corner and has no curve
						// parameter.
						m_Parameters.Add(double.NaN);
					}
				}
				if(i == 0 && !boolFirstCurve)
				{
					i = -1;
					boolFirstCurve = true;
				}
			}
			CalculateAngles();
			m_Calculated = true;
		}

		/// <summary>
		/// Returns true if the startpoint is at the outside of the contour.
		/// </summary>
		/// <param name="Index">Index of the startpoints list.</param>
		/// <returns></returns>
		public bool IsNormalStartPoint(int Index)
		{
			if(m_StartPoints != null && m_StartPoints.Count > Index)
			{
				gp_Pnt gpnS = m_StartPoints[Index];
				gp_Vec gv = new gp_Vec(gpnS.X()-m_RotationCenter.X(), gpnS.Y()-m_RotationCenter.Y(), gpnS.Z()-m_RotationCenter.Z());
				// A start point on the rotation center gives a zero radius vector, so a fixed axis
				// replaces it to keep the angle defined.
				if(gv.Magnitude() == 0)gv = new gp_Vec(0, 0, 1);
				// A non-negative signed angle from radius to tangent about the plane normal
				// classes the point as a normal one.
				if(gv.AngleWithRef(m_TangentialVectors[Index], new gp_Vec(m_Settings.Plane.Axis().Direction())) >= 0)
				{
					return true;
				}
				else
				{
					return false;
				}
			}
			else
			{
				return false;
			}
		}
		#endregion
		#region "Internal methods"
		/// <summary>
		/// Computes, per start point, the rotation that brings it onto the x axis; the result is in
		/// [0, 2π).
		/// </summary>
		private void CalculateAngles()
		{
			GeomAdaptorToolCollection tcGN = new GeomAdaptorToolCollection();
			m_RotationAngles = new List<double>();
			for(int i=0; i<m_StartPoints.Count; i++)
			{
				if(m_StartPoints[i].IsEqual(m_RotationCenter, m_Settings.Tolerance))
				{
					m_RotationAngles.Add(0);
				}
				else
				{
					//Berechne Winkel, um Startpunkt auf x-Achse zu drehen
					m_RotationAngles.Add((2*Math.PI) - tcGN.AngleToXAxis(m_RotationCenter, m_StartPoints[i]));

					//Bei äußeren Startpunkten muss Winkel um 180° geändert werden, weil man die NC-Kontur drehen möchte und nicht die
					//Antastschablonee
					if(!IsNormalStartPoint(i))
					{
						// Adding π moves the point to the negative x axis instead, e.g. 5.5 + π
						// reduced modulo 2π gives about 2.36.
						m_RotationAngles[m_RotationAngles.Count-1]+=Math.PI;
					}
					m_RotationAngles[i] = m_RotationAngles[i]%(2*Math.PI);
				}
			}
		}
		#endregion
	}
}
