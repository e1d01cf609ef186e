/*
 * Finds where two GeomAdaptor_Curve objects meet, running the search in every constructor, and
 * keeps each hit in lists aligned by index. For most pairs, OCCT's curve-curve extrema are taken
 * and closest approaches under m_Tolerance count as hits. Two B-splines where either has more than
 * 1600 knots are instead sampled into polylines, crossed with BentleyOttmanPolylineIntersection,
 * and projected back onto the exact curves. Both routes pass candidates to addIntersectionPoint,
 * which sorts them into in-range and out-of-range lists, or keeps only true crossings and records
 * touches in HasContact when WithoutContact is set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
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
	/// Intersection of two 2D curves
	/// </summary>
	public class Intersection
	{
		private GeomAdaptor_Curve m_Curve1;
		private GeomAdaptor_Curve m_Curve2;
		/// <summary>
		/// Combined list, index-aligned with Parameter1 and Parameter2 and rebuilt at the end of
		/// Intersect as the in-curve entries followed by the out-curve entries.
		/// </summary>
		private List<gp_Pnt> m_IntersectionPoints;
		/// <summary>
		/// Hits whose parameters fall within both curves' ranges, index-aligned with
		/// m_InCurveParameter1 and m_InCurveParameter2.
		/// </summary>
		private List<gp_Pnt> m_InCurveIntersectionPoints;
		/// <summary>
		/// Hits outside at least one curve's range; filled only when m_WithoutContact is false.
		/// </summary>
		private List<gp_Pnt> m_OutCurveIntersectionPoints;
		private List<double> m_Parameter1;
		private List<double> m_Parameter2;
		private List<double> m_InCurveParameter1;
		private List<double> m_InCurveParameter2;
		private List<double> m_OutCurveParameter1;
		private List<double> m_OutCurveParameter2;
		/// <summary>
		/// Used twice: as the distance threshold for extrema and as the parameter margin for line
		/// curves.
		/// </summary>
		private double m_Tolerance;
		/// <summary>
		/// Parameter margin for every curve that is not a line, such as a circle, whose parameter
		/// is an angle.
		/// </summary>
		private double m_AngularTolerance;
		/// <summary>
		/// Margin in the tangency tests that involve circles; only the six-argument constructor
		/// changes it from 1e-8.
		/// </summary>
		private double m_ContactTolerance = 1e-8;
		/// <summary>
		/// Stays false in the constructors without this argument, so those only classify by range.
		/// </summary>
		private bool m_WithoutContact;
		/// <summary>
		/// Written only on the WithoutContact path; otherwise it keeps its default of false.
		/// </summary>
		public bool HasContact { get; protected set; }

		public Intersection(GeomAdaptor_Curve Curve1, GeomAdaptor_Curve Curve2, bool WithoutContact)
		{
			m_Curve1 = Curve1;
			m_Curve2 = Curve2;
			m_WithoutContact = WithoutContact;
			m_Tolerance = 1e-7;
			m_AngularTolerance = 1.7453292519943298e-06;
			
			// Results exist as soon as the object is built; there is no setter for the curves, so
			// a new pair needs a new instance.
			Intersect();
		}

		public Intersection(GeomAdaptor_Curve Curve1, GeomAdaptor_Curve Curve2, double Tolerance, double AngularTolerance, double ContactTolerance, bool WithoutContact)
		{
			m_Curve1 = Curve1;
			m_Curve2 = Curve2;
			m_WithoutContact = WithoutContact;
			m_Tolerance = Tolerance;
			m_AngularTolerance = AngularTolerance;
			m_ContactTolerance = ContactTolerance;
			Intersect();
		}

		public Intersection(GeomAdaptor_Curve Curve1, GeomAdaptor_Curve Curve2)
		{
			m_Curve1 = Curve1;
			m_Curve2 = Curve2;
			m_Tolerance = 1e-7;
			m_AngularTolerance = 1.7453292519943298e-06;
			Intersect();
		}

		public Intersection(GeomAdaptor_Curve Curve1, GeomAdaptor_Curve Curve2, double Tolerance, double AngularTolerance)
		{
			m_Curve1 = Curve1;
			m_Curve2 = Curve2;
			m_Tolerance = Tolerance;
			m_AngularTolerance = AngularTolerance;
			Intersect();
		}

		/// <summary>
		/// first curve
		/// </summary>
		public GeomAdaptor_Curve Curve1
		{
			get { return m_Curve1; }
		}
		/// <summary>
		/// second curve
		/// </summary>
		public GeomAdaptor_Curve Curve2
		{
			get { return m_Curve2; }
		}
		/// <summary>
		/// points of intersection
		/// </summary>
		public List<gp_Pnt> IntersectionPoints
		{
			get { return m_IntersectionPoints; }
		}

		public List<gp_Pnt> InCurveIntersectionPoints
		{
			get { return m_InCurveIntersectionPoints; }
		}

		public List<gp_Pnt> OutIntersectionPoints
		{
			get { return m_OutCurveIntersectionPoints; }
		}
		/// <summary>
		/// parameteres of first curve in intersection
		/// </summary>
		public List<double> Parameter1
		{
			get { return m_Parameter1; }
		}
		/// <summary>
		/// parameters of second curve in intersection
		/// </summary>
		public List<double> Parameter2
		{
			get { return m_Parameter2; }
		}

		public List<double> InCurveParameter1
		{
			get { return m_InCurveParameter1; }
		}

		public List<double> InCurveParameter2
		{
			get { return m_InCurveParameter2; }
		}

		public List<double> OutCurveParameter1
		{
			get { return m_OutCurveParameter1; }
		}

		public List<double> OutCurveParameter2
		{
			get { return m_OutCurveParameter2; }
		}
		/// <summary>
		/// intersect the two curves
		/// </summary>
		internal void Intersect()
		{
			// Fresh lists on each call keep a repeated Intersect from adding to earlier results.
			m_IntersectionPoints = new List<gp_Pnt>();
			m_InCurveIntersectionPoints = new List<gp_Pnt>();
			m_OutCurveIntersectionPoints = new List<gp_Pnt>();
			m_Parameter1 = new List<double>();
			m_Parameter2 = new List<double>();
			m_InCurveParameter1 = new List<double>();
			m_InCurveParameter2 = new List<double>();
			m_OutCurveParameter1 = new List<double>();
			m_OutCurveParameter2 = new List<double>();

			
			bool isRegularIntersection = true;
			// Only a pair of two B-splines can leave the extrema route; mixed types go through
			// extrema regardless of size.
			if(m_Curve1.GetCurveType() == GeomAbs_CurveType.GeomAbs_BSplineCurve && m_Curve2.GetCurveType() == GeomAbs_CurveType.GeomAbs_BSplineCurve)
			{
				if(m_Curve1.BSpline().NbKnots() > 1600 || m_Curve2.BSpline().NbKnots() > 1600)
				{
					isRegularIntersection = false;
				}
			}
			else if (m_Curve1.GetCurveType() == GeomAbs_CurveType.GeomAbs_OtherCurve && m_Curve2.GetCurveType() == GeomAbs_CurveType.GeomAbs_OtherCurve)
			{
				// Only a pair of two OtherCurve types throws; a single OtherCurve paired with any
				// other type goes through extrema.
				throw new NotImplementedException("Intersection between GeomAbs_OtherCurver not implemented");
			}

			if(isRegularIntersection)
			{
				GeomAPI_ExtremaCurveCurve extremaCurveCurve = new GeomAPI_ExtremaCurveCurve(m_Curve1.Curve(), m_Curve2.Curve());
				// Extrema are indexed from 1, and each one is a closest-approach pair, not
				// necessarily a hit, hence the distance filter.
				for (int i = 1; i <= extremaCurveCurve.NbExtrema(); i++)
				{
					if (extremaCurveCurve.Distance(i) < m_Tolerance)
					{
						double parameter1 = 0.0;
						double parameter2 = 0.0;
						extremaCurveCurve.Parameters(i, ref parameter1, ref parameter2);

						addIntersectionPoint(parameter1, parameter2);

					}
				}
				// Releases the native extrema object as soon as it has been read.
				extremaCurveCurve.Dispose();
			}
			else
			{
				makeNonRegularIntersection();
			}

			// Copying in-curve entries first and out-curve entries second keeps
			// IntersectionPoints[k], Parameter1[k] and Parameter2[k] describing the same hit.
			m_IntersectionPoints = new List<gp_Pnt>(m_InCurveIntersectionPoints);
			m_IntersectionPoints.AddRange(m_OutCurveIntersectionPoints);
			m_Parameter1 = new List<double>(this.m_InCurveParameter1);
			m_Parameter1.AddRange(this.m_OutCurveParameter1);
			m_Parameter2 = new List<double>(this.m_InCurveParameter2);
			m_Parameter2.AddRange(this.m_OutCurveParameter2);
		}

		private void makeNonRegularIntersection()
		{
			GeomAdaptorToolCollection m_GeomAdaptorToolCollection = new GeomAdaptorToolCollection();
			List<gp_Pnt> pointsCurve1 = new List<gp_Pnt>();
			List<gp_Pnt> pointsCurve2 = new List<gp_Pnt>();

			Adaptor3d_Curve adaptor = this.Curve1;
			// Samples Curve1 over its full trimmed range with a chord deflection bound of 1e-7 to
			// build the first polyline.
			GCPnts_QuasiUniformDeflection test = new GCPnts_QuasiUniformDeflection(ref adaptor, 1e-7, Curve1.FirstParameter(), Curve1.LastParameter());

			// With fewer than two sample points no segment exists, so the point list stays empty
			// and this curve produces no crossings.
			if(test.NbPoints() > 1)
			{
				for(int i = 1; i <= test.NbPoints(); i++)
				{
					pointsCurve1.Add(Curve1.Value(test.Parameter(i)));
				}
			}

			 // Reuses the same adaptor variable for the second curve's sampling.
			 adaptor = this.Curve2;
			GCPnts_QuasiUniformDeflection test2 = new GCPnts_QuasiUniformDeflection(ref adaptor, 1e-7, Curve2.FirstParameter(), Curve2.LastParameter());
				if(test2.NbPoints() > 1)
				{
					for(int i = 1; i <= test2.NbPoints(); i++)
					{
						pointsCurve2.Add(Curve2.Value(test2.Parameter(i)));
					}
				}

			BentleyOttmanPolylineIntersection boi = new BentleyOttmanPolylineIntersection(pointsCurve1, pointsCurve2);
			// Crossings of the polylines only approximate the true intersections, so they are
			// refined by projection below.
			var intersects = new List<gp_Pnt>(boi.Intersections.Select(entry => entry.IntersectionPoint));

			foreach(gp_Pnt point in intersects)
			{
				GeomAPI_ProjectPointOnCurve projectPointOnCurve1 = new GeomAPI_ProjectPointOnCurve(point, m_Curve1.Curve());
				GeomAPI_ProjectPointOnCurve projectPointOnCurve2 = new GeomAPI_ProjectPointOnCurve(point, m_Curve2.Curve());

				// A crossing is dropped if it cannot be projected onto both curves; otherwise the
				// nearest projection parameters are used, with no further distance check.
				if(projectPointOnCurve1.NbPoints() > 0 && projectPointOnCurve2.NbPoints() > 0)
				{
					addIntersectionPoint(projectPointOnCurve1.LowerDistanceParameter(), projectPointOnCurve2.LowerDistanceParameter());
				}
				projectPointOnCurve1.Dispose();
				projectPointOnCurve2.Dispose();
			}
		}

		/// <summary>
		/// Classifies one candidate pair of parameters; the stored point is always the one
		/// evaluated on Curve1.
		/// </summary>
		private void addIntersectionPoint(double parameter1, double parameter2)
		{
			double firstParameter1 = m_Curve1.FirstParameter();
			double lastParameter1 = m_Curve1.LastParameter();
			double firstParameter2 = m_Curve2.FirstParameter();
			double lastParameter2 = m_Curve2.LastParameter();

			gp_Pnt point1 = m_Curve1.Value(parameter1);
			gp_Pnt point2 = m_Curve2.Value(parameter2);

			// Lines use the distance tolerance on their parameters, while other curve types use
			// the angular tolerance.
			double actualTolerance1 = m_Curve1.GetCurveType() == GeomAbs_CurveType.GeomAbs_Line ? m_Tolerance : m_AngularTolerance;
			double actualTolerance2 = m_Curve2.GetCurveType() == GeomAbs_CurveType.GeomAbs_Line ? m_Tolerance : m_AngularTolerance;

			// Circle parameters come back in a canonical period, so they are shifted by whole turns
			// into the turn that starts at the trimmed range's first parameter; e.g. first = 5,
			// p = 0.1 gives 6.383, and a reversed arc with first = -4.19 takes p = 4.71 as -1.57.
			if (m_Curve1.GetCurveType() == GeomAbs_CurveType.GeomAbs_Circle)
			{
				while (firstParameter1 - actualTolerance1 > parameter1)
				{
					parameter1 += 2 * Math.PI;
				}
				while (parameter1 - 2 * Math.PI > firstParameter1 - actualTolerance1)
				{
					parameter1 -= 2 * Math.PI;
				}
			}
			if (m_Curve2.GetCurveType() == GeomAbs_CurveType.GeomAbs_Circle)
			{
				while (firstParameter2 - actualTolerance2 > parameter2)
				{
					parameter2 += 2 * Math.PI;
				}
				while (parameter2 - 2 * Math.PI > firstParameter2 - actualTolerance2)
				{
					parameter2 -= 2 * Math.PI;
				}
			}

			// Widened ranges apply here: on a line trimmed to [0,10] with tolerance 1e-7, p =
			// 10.00000005 goes to the in-curve lists and p = 10.1 goes to the out lists.
			if (!m_WithoutContact)
			{
				if (parameter1 > firstParameter1 - actualTolerance1 &&
				parameter1 < lastParameter1 + actualTolerance1 &&
				parameter2 > firstParameter2 - actualTolerance2 &&
				parameter2 < lastParameter2 + actualTolerance2)
				{
					m_InCurveIntersectionPoints.Add(point1.MakeCopy());
					m_InCurveParameter1.Add(parameter1);
					m_InCurveParameter2.Add(parameter2);
				}
				else
				{
					m_OutCurveIntersectionPoints.Add(point1.MakeCopy());
					m_OutCurveParameter1.Add(parameter1);
					m_OutCurveParameter2.Add(parameter2);
				}
				
			}
			else
			{
				// Both flags start false, so any branch that does not set them treats the hit as
				// contact rather than a crossing.
				bool curve1InElement = false;
				bool curve2InElement = false;

				// Parallel or collinear lines (angle within 1e-6 of 0 or pi) never count as crossing.
				if (m_Curve1.GetCurveType() == GeomAbs_CurveType.GeomAbs_Line && m_Curve2.GetCurveType() == GeomAbs_CurveType.GeomAbs_Line)
				{
					if (m_Curve1.Line().Direction().Angle(m_Curve2.Line().Direction()) > 1e-6 && m_Curve1.Line().Direction().Angle(m_Curve2.Line().Direction()) < Math.PI - 1e-6)
					{
						// Narrowed ranges exclude endpoints: on [0,10], p = 10 fails, so a hit at
						// a segment's end is never a crossing.
						curve1InElement = parameter1 > firstParameter1 + actualTolerance1 && parameter1 < lastParameter1 - actualTolerance1;
						curve2InElement = parameter2 > firstParameter2 + actualTolerance2 && parameter2 < lastParameter2 - actualTolerance2;
					}
				}
				else if (m_Curve1.GetCurveType() == GeomAbs_CurveType.GeomAbs_Circle && m_Curve2.GetCurveType() == GeomAbs_CurveType.GeomAbs_Line)
				{
					gp_Circ circle1 = m_Curve1.Circle();

					GeomAPI_ProjectPointOnCurve projectPointOnCurve = new GeomAPI_ProjectPointOnCurve(circle1.Location(), m_Curve2.Curve());
					if (projectPointOnCurve.NbPoints() > 0)
					{
						// The line crosses the circle only if it passes closer to the centre than
						// radius minus m_ContactTolerance; for radius 5, a distance of 4.99999999
						// fails and is treated as tangent.
						curve1InElement = circle1.Location().Distance(projectPointOnCurve.NearestPoint()) < circle1.Radius() - m_ContactTolerance;
					}
					projectPointOnCurve.Dispose();

					curve1InElement = curve1InElement && (parameter1 > firstParameter1 + actualTolerance1 && parameter1 < lastParameter1 - actualTolerance1);

					curve2InElement = parameter2 > firstParameter2 + actualTolerance2 && parameter2 < lastParameter2 - actualTolerance2;
				}
				else if (m_Curve1.GetCurveType() == GeomAbs_CurveType.GeomAbs_Line && m_Curve2.GetCurveType() == GeomAbs_CurveType.GeomAbs_Circle)
				{
					curve1InElement = parameter1 > firstParameter1 + actualTolerance1 && parameter1 < lastParameter1 - actualTolerance1;

					gp_Circ circle2 = m_Curve2.Circle();

					GeomAPI_ProjectPointOnCurve projectPointOnCurve = new GeomAPI_ProjectPointOnCurve(circle2.Location(), m_Curve1.Curve());
					if (projectPointOnCurve.NbPoints() > 0)
					{
						curve2InElement = circle2.Location().Distance(projectPointOnCurve.NearestPoint()) < circle2.Radius() - m_ContactTolerance;
					}
					projectPointOnCurve.Dispose();

					curve2InElement = curve2InElement && (parameter2 > firstParameter2 + actualTolerance2 && parameter2 < lastParameter2 - actualTolerance2);
				}
				else if (m_Curve1.GetCurveType() == GeomAbs_CurveType.GeomAbs_Circle && m_Curve2.GetCurveType() == GeomAbs_CurveType.GeomAbs_Circle)
				{
					gp_Circ circle1 = m_Curve1.Circle();
					gp_Circ circle2 = m_Curve2.Circle();

					// Centres farther apart than the sum of the radii plus the tolerance cannot
					// cross, so both flags stay false.
					if (circle1.Location().Distance(circle2.Location()) < circle1.Radius() + circle2.Radius() + m_ContactTolerance)
					{
						// Because && binds tighter than ||, this reads as two cases: either not
						// internally tangent or not externally tangent. For R = 5 and r = 3, d = 2
						// fails the first case (2 + 3 is not greater than 5 + tol) but d = 4
						// passes it; d = 8 fails the second case and d = 7 passes it. A distance
						// exactly equal to the larger radius satisfies neither case.
						if (circle1.Location().Distance(circle2.Location()) < Math.Max(circle1.Radius(), circle2.Radius()) &&
							circle1.Location().Distance(circle2.Location()) + Math.Min(circle1.Radius(), circle2.Radius()) > Math.Max(circle1.Radius(), circle2.Radius()) + m_ContactTolerance ||
							circle1.Location().Distance(circle2.Location()) > Math.Max(circle1.Radius(), circle2.Radius()) &&
							circle1.Location().Distance(circle2.Location()) - Math.Min(circle1.Radius(), circle2.Radius()) < Math.Max(circle1.Radius(), circle2.Radius()) - m_ContactTolerance)
						{
							curve1InElement = parameter1 > firstParameter1 + actualTolerance1 && parameter1 < lastParameter1 - actualTolerance1;

							curve2InElement = parameter2 > firstParameter2 + actualTolerance2 && parameter2 < lastParameter2 - actualTolerance2;
						}
					}
				}
				else
				{
					// Other type pairs, including B-splines, get only the narrowed range test with
					// no tangency check.
					curve1InElement = parameter1 > firstParameter1 + actualTolerance1 && parameter1 < lastParameter1 - actualTolerance1;

					curve2InElement = parameter2 > firstParameter2 + actualTolerance2 && parameter2 < lastParameter2 - actualTolerance2;
				}

				if (curve1InElement)
				{
					if (curve2InElement)
					{
						m_InCurveIntersectionPoints.Add(point1.MakeCopy());
						m_InCurveParameter1.Add(parameter1);
						m_InCurveParameter2.Add(parameter2);
						// Returning here keeps a true crossing from setting HasContact.
						return;
					}
				}
				// HasContact stays set once any non-crossing candidate lies within both curves.
				HasContact = HasContact || parameter1 > firstParameter1 - actualTolerance1 && parameter1 < lastParameter1 + actualTolerance1 && parameter2 > firstParameter2 - actualTolerance2 && parameter2 < lastParameter2 + actualTolerance2;
			}
		}
	}
}
