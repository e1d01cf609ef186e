using System;
using System.Collections.Generic;
using gp;
using Geom2d;
using Geom2dAdaptor;
using GeomAbs;
using Geom;
using GeomAdaptor;
using Adaptor3d;
using Adaptor2d;
using GCPnts;
using GeomAPI;
using Geom2dAPI;
using Geom2dConvert;
using ProjLib;

using Nortabex.OCCTools.Collections;

namespace Nortabex.OCCTools.Tools
{
	/// <summary>
	/// Finds all possible start points of an OOR Contour for the TransSTEp-Algorithm. Possible start points are dependent on the rotation center.
	/// </summary>
	public class OORStartPoints
	{
		/// <summary>
		/// the OOR contour
		/// </summary>
		private List<GeomAdaptor_Curve> m_OORContour;
		/// <summary>
		/// center of rotation
		/// </summary>
		private gp_Pnt m_RotationCenter = new gp_Pnt(0, 0, 0);

		/// <summary>
		/// calculated start points
		/// </summary>
		private List<gp_Pnt> m_StartPoints;
		private List<double> m_Parameters;
		private List<gp_Vec> m_TangentialVectors;
		private List<double> m_RotationAngles;

		private Settings m_Settings = new Settings();

		/// <summary>
		/// whether values have already been calculated
		/// </summary>
		private bool m_Calculated;

		/// <summary>
		/// Initialize with given OOR Contour
		/// </summary>
		/// <param name="OORContour">the OOR Contour</param>
		public OORStartPoints(List<GeomAdaptor_Curve> OORContour)
		{
			// The list is copied, but the curve objects themselves are shared with the caller.
			this.m_OORContour = new List<GeomAdaptor_Curve>(OORContour);
			this.m_Calculated = false;
		}
		/// <summary>
		/// Settings
		/// </summary>
		/// <remarks>Accesses the tool's settings</remarks>
		public Settings Settings
		{
			get
			{
				return m_Settings;
			}
		}
		/// <summary>
		/// The OOR contour
		/// </summary>
		/// <value>It is a List of Adaptor_Curves</value>
		/// <returns>Contour that has been set</returns>
		public List<GeomAdaptor_Curve> OorContour
		{
			get
			{
				return m_OORContour;
			}
			set
			{
				m_OORContour = value;
				m_Calculated = false;
			}
		}
		/// <summary>
		/// The rotation center
		/// </summary>
		/// <value>Set a custom rotation center</value>
		/// <returns>Rotation center that has been set</returns>
		public gp_Pnt RotationCenter
		{
			get
			{
				return m_RotationCenter;
			}
			set
			{
				m_RotationCenter = value;
				m_Calculated = false;
			}
		}
		/// <summary>
		/// Possible start points
		/// </summary>
		/// <returns>Possible start points</returns>
		public List<gp_Pnt> StartPoints
		{
			get
			{
				if (!m_Calculated)
				{
					FindStartPoints();
				}
				return m_StartPoints;
			}
		}

		/// <summary>
		/// Parameter of curve at start point
		/// </summary>
		/// <returns>Parameters</returns>
		public List<double> Parameters
		{
			get
			{
				if (!m_Calculated)
				{
					FindStartPoints();
				}
				return m_Parameters;
			}
		}

		/// <summary>
		/// Tangential vector at start point
		/// </summary>
		/// <returns>Tangential vectors</returns>
		public List<gp_Vec> TangentialVectors
		{
			get
			{
				if (!m_Calculated)
				{
					FindStartPoints();
				}
				return m_TangentialVectors;
			}
		}

		/// <summary>
		/// Rotation angle to the x-axis
		/// </summary>
		/// <value>Angle</value>
		/// <returns>Angle to the x-axis</returns>
		public List<double> RotationAngles
		{
			// Like the other getters this one triggers the calculation when values are outdated.
			get
			{
				if (!m_Calculated)
				{
					FindStartPoints();
				}
				return m_RotationAngles;
			}
		}

		/// <summary>
		/// Find all possible start points of an OOR Contour for the TransSTEp-Algorithm. Possible start points are dependent on the rotation center.
		/// </summary>
		public void FindStartPoints()
		{
			m_StartPoints = new List<gp_Pnt>();
			m_Parameters = new List<double>();
			m_TangentialVectors = new List<gp_Vec>();

			GeomAdaptorToolCollection tools = new GeomAdaptorToolCollection();

			// The contour is sorted into a closed chain and oriented counterclockwise around the
			// rotation center, so segment order and tangent directions are consistent below.
			List<GeomAdaptor_Curve> oorContour = new List<GeomAdaptor_Curve>(m_OORContour);
			oorContour = new SortContour(oorContour, TypeOfContour.Closed).SortedContour;

			oorContour = tools.SetDirection(oorContour, m_RotationCenter, Direction.CCW);

			gp_Pnt point = new gp_Pnt();
			gp_Vec tangentialVector = new gp_Vec();

			foreach (GeomAdaptor_Curve segment in oorContour)
			{
				GeomAPI_ProjectPointOnCurve projectPoint = new GeomAPI_ProjectPointOnCurve(m_RotationCenter, segment.Curve());
				if (projectPoint.NbPoints() > 0)
				{
					for (int i = 1; i <= projectPoint.NbPoints(); i++)
					{
						// A projection onto a segment's end point is skipped because the next
						// segment reports it at its start, unless the segment is closed (start
						// equals end).
						if ((!projectPoint.Point(i).IsEqual(segment.Value(segment.LastParameter()), m_Settings.Tolerance)) ||
							(projectPoint.Point(i).IsEqual(segment.Value(segment.LastParameter()), m_Settings.Tolerance) &&
							projectPoint.Point(i).IsEqual(segment.Value(segment.FirstParameter()), m_Settings.Tolerance)))
						{
							double parameter = projectPoint.Parameter(i);

							if (segment.GetCurveType() == GeomAbs_CurveType.GeomAbs_Circle)
							{
								while (parameter < segment.FirstParameter())
								{
									parameter += 2 * Math.PI;
								}
							}

							// The start point and tangent use the unshifted projection parameter;
							// the shifted value only serves the range check.
							if (parameter > segment.FirstParameter() - m_Settings.Tolerance &&
													  parameter < segment.LastParameter() + m_Settings.Tolerance)
							{
								m_StartPoints.Add(projectPoint.Point(i));
								segment.D1(projectPoint.Parameter(i), ref point, ref tangentialVector);
								m_TangentialVectors.Add(tangentialVector.MakeCopy());
								m_Parameters.Add(projectPoint.Parameter(i));
							}
						}
					}
				}
				else if (segment.GetCurveType() == GeomAbs_CurveType.GeomAbs_Circle)
				{
					if (segment.Circle().Location().IsEqual(m_RotationCenter, m_Settings.Tolerance))
					{
						m_StartPoints.Add(segment.Value(segment.FirstParameter()));
						segment.D1(segment.FirstParameter(), ref point, ref tangentialVector);
						m_TangentialVectors.Add(tangentialVector.MakeCopy());
						m_Parameters.Add(segment.FirstParameter());

						double middleParameter = (segment.FirstParameter() + segment.LastParameter()) / 2;
						m_StartPoints.Add(segment.Value(middleParameter));
						segment.D1(middleParameter, ref point, ref tangentialVector);
						m_TangentialVectors.Add(tangentialVector.MakeCopy());
						m_Parameters.Add(middleParameter);

						m_StartPoints.Add(segment.Value(segment.LastParameter()));
						segment.D1(segment.LastParameter(), ref point, ref tangentialVector);
						m_TangentialVectors.Add(tangentialVector.MakeCopy());
						m_Parameters.Add(segment.LastParameter());
					}
				}
				projectPoint.Dispose();
			}

			//find edges in contour enclosing an angle 
			{
				GeomAdaptor_Curve curve1 = new GeomAdaptor_Curve();
				gp_Pnt point1 = new gp_Pnt();
				gp_Vec vec1 = new gp_Vec();

				GeomAdaptor_Curve curve2 = new GeomAdaptor_Curve();
				gp_Pnt point2 = new gp_Pnt();
				gp_Vec vec2 = new gp_Vec();
				gp_Vec vecResult = new gp_Vec();
				gp_Vec vecToRotCenter = new gp_Vec();
				bool firstSegment = false;
				// The loop first visits the closing pair (last, first) by resetting i to -1, then
				// the pairs (i, i+1), so every corner of the closed contour is checked once.
				for (int i = 0; i < oorContour.Count - 1; i++)
				{
					if (i == 0 && !firstSegment)
					{
						curve1 = oorContour[oorContour.Count - 1];
						curve2 = oorContour[0];
					}
					else
					{
						curve1 = oorContour[i];
						curve2 = oorContour[i + 1];
					}

					curve1.D1(curve1.LastParameter(), ref point1, ref vec1);
					vec1.Normalize();

					curve2.D1(curve2.FirstParameter(), ref point2, ref vec2);
					vec2.Normalize();

					// Corners whose tangents turn by at most BoundaryAngleInnerCorner are
					// candidates; the bisecting tangent becomes the start tangent.
					if (vec1.Angle(vec2) <= m_Settings.BoundaryAngleInnerCorner)
					{
						vecResult = (vec1.Added(vec2)).Normalized();
						vecToRotCenter = new gp_Vec(m_RotationCenter, point2);

						// The corner is kept only if the bisector is roughly perpendicular to the
						// ray from the rotation center, within half the boundary angle.
						if (Math.Abs(vecToRotCenter.AngleWithRef(vecResult, new gp_Vec(m_Settings.Plane.Axis().Direction())) - Math.PI / 2) < m_Settings.BoundaryAngleInnerCorner / 2)
						{
							m_StartPoints.Add(point2.MakeCopy());
							m_TangentialVectors.Add(vecResult.MakeCopy());
							// Corner points lie between two segments, so they carry NaN instead of
							// a curve parameter.
							m_Parameters.Add(double.NaN);
						}
					}
					if (i == 0 && !firstSegment)
					{
						i = -1;
						firstSegment = true;
					}
				}
				CalculateAngles();
				m_Calculated = true;
			}

		}

		/// <summary>
		/// determines wether a start point is a normal start point: tangential vector * difference vector > 0
		/// </summary>
		/// <param name="Index">index of start point</param>
		/// <returns>true, if it is a normal start point</returns>
		public bool IsNormalStartPoint(int Index)
		{
			if (this.m_StartPoints != null && this.m_StartPoints.Count > Index)
			{
				gp_Pnt startPoint = this.m_StartPoints[Index];
				gp_Vec vectorFromRotCenterToStartPoint = new gp_Vec(startPoint.X() - m_RotationCenter.X(), startPoint.Y() - m_RotationCenter.Y(), startPoint.Z() - m_RotationCenter.Z());
				// A start point on the rotation center gives a zero vector, so a fixed Z vector
				// replaces it to keep AngleWithRef defined.
				if (vectorFromRotCenterToStartPoint.Magnitude() == 0)
				{
					vectorFromRotCenterToStartPoint = new gp_Vec(0, 0, 1);
				}
				if (vectorFromRotCenterToStartPoint.AngleWithRef(m_TangentialVectors[Index], new gp_Vec(m_Settings.Plane.Axis().Direction())) >= 0)
				{
					return true;
				}
				else
				{
					return false;
				}
			}
			return false;
		}

		/// <summary>
		/// calculates rotation angles to x-axis
		/// </summary>
		private void CalculateAngles()
		{
			GeomAdaptorToolCollection tools = new GeomAdaptorToolCollection();
			m_RotationAngles = new List<double>();

			for (int i = 0; i < m_StartPoints.Count; i++)
			{
				if (!m_StartPoints[i].IsEqual(m_RotationCenter, m_Settings.Tolerance))
				{
					// The angle is mirrored (2*pi minus it), and a start point whose tangent runs
					// against the ray gets an extra half turn.
					m_RotationAngles.Add(2 * Math.PI - tools.AngleToXAxis(m_RotationCenter, m_StartPoints[i]));
                    if (!IsNormalStartPoint(i))
                    {
                        m_RotationAngles[m_RotationAngles.Count - 1] += Math.PI;
                    }
					//keep range between 0 and 2*pi
					m_RotationAngles[i] = m_RotationAngles[i] % (2 * Math.PI);
				}
				else
				{
					// A start point on the rotation center has no direction, so its angle is 0.
					m_RotationAngles.Add(0);
				}
			}
		}
	}
}
