using System;
using System.Collections.Generic;
using gp;
using Geom;
using GeomAdaptor;
using GeomAbs;
using GeomAPI;
using Nortabex.OCCTools.Tools;
using Nortabex.OCCTools.Collections;

namespace Nortabex.OCCTools.Dressing
{
	/// <summary>
	/// Provides methods to create a grinding track to purge the grinding wheel.
	/// </summary>
	public class PurgeProfile
	{
		#region "Enumerations"
		/// <summary>
		/// Defines the reservation.
		/// </summary>
		public enum PurgeType
		{
			GrindingWheel,
			Workpiece,
		}

		/// <summary>
		/// Defines the purge direction of the grinding wheel.
		/// </summary>
		public enum PurgeDirection
		{
			LeftToRight,
			RightToLeft,
		}

		/// <summary>
		/// Defines the purge metode.
		/// </summary>
		public enum PurgeeMethode
		{
			Parallel,
			StickIn,
		}
		#endregion

		/// <summary>
		/// A list of adaptorcurves representing the dressing contour.
		/// </summary>
		public List<GeomAdaptor_Curve> m_Profile;

		List<GeomAdaptor_Curve> m_OffsetProfile;

		/// <summary>
		/// A list o adaptorcurves representing the outer shape of the dressing tool if lathing the harmonic curvature.
		/// </summary>
		List<GeomAdaptor_Curve> m_Tool;

		double m_Offset = 1;
		double m_Allowance;
		double m_AmountOfRemoval = 0.1;
		
		double m_MinX;
		double m_MaxX;
		double m_MinY;
		double m_MaxY;

		/// <summary>
		/// The distance of the startpoint to the outer coordinate (throughout y) of the material.
		/// </summary>
		double m_StartEndOffset = 1;

		/// <summary>
		/// The y-coordinate of the outer coordinate of the material.
		/// </summary>
		double m_RawY = 0;

		PurgeProfile.PurgeType	m_PurgeType = PurgeType.Workpiece;

		List<GeomAdaptor_Curve>	m_TCPTrack;

		#region "Constructors"
		/// <summary>
		/// Creates a new instance of the PurgeProfile class.
		/// </summary>
		/// <param name="Type">The reservation for the profile (workpiece or profile).</param>
		/// <param name="Profile">A list of curves representing the profile to dress.</param>
		/// <param name="RawY">The y-coordinate of the outer coordinate of the material.</param>
		public PurgeProfile(PurgeProfile.PurgeType Type, List<GeomAdaptor_Curve> Profile, double RawY)
		{
			m_PurgeType = Type;
			m_Profile = Profile;
			m_RawY = RawY;
			makeOffsetProfile();
			findMinMax();
			calculateTrack();
		}
		#endregion

		#region "Internal methods"
		/// <summary>
		/// Calculates the offset to the profile (cut depth).
		/// </summary>
		private void makeOffsetProfile()
		{
			SortContour sorCon = new SortContour(m_Profile, TypeOfContour.Profile);
			m_Profile = sorCon.SortedContour;
			// A wheel profile is mirrored about the x axis before the offset, so the offset side
			// follows the wheel.
			if(m_PurgeType == PurgeType.GrindingWheel) m_Profile = mirroring(m_Profile);

			if(m_Offset > 0)
			{
				// The offset is negated so the cut depth is taken toward the side that matches
				// TypeOfContour.Profile.
				ToolOffset toff = new ToolOffset(m_Profile, -m_Offset, 0, TypeOfContour.Profile);
				m_OffsetProfile = toff.OffsetContour;
			}
			else
			{
				m_OffsetProfile = m_Profile;
			}
		}

		/// <summary>
		/// Mirrors copies about the x axis so the caller's curves stay unchanged.
		/// </summary>
		private List<GeomAdaptor_Curve> mirroring(List<GeomAdaptor_Curve> curves)
		{
			List<GeomAdaptor_Curve> lnowcNew = new List<GeomAdaptor_Curve>();

			gp_Trsf gpTMirror = new gp_Trsf();
			gpTMirror.SetMirror(new gp_Ax1(new gp_Pnt(0,0,0), new gp_Dir(1,0,0)));
			foreach(GeomAdaptor_Curve adp in curves)
			{
				GeomAdaptor_Curve geaNew = (new GeomAdaptorToolCollection()).Copy(adp);
				geaNew.Curve().Transform(gpTMirror);
				lnowcNew.Add(geaNew);
			}
			return lnowcNew;
		}

		/// <summary>
		/// Finds the maximum and the minimum values (in x and y) of the profile.
		/// </summary>
		private void findMinMax()
		{
			Geom_Line hgplY = new Geom_Line(new gp_Pnt(0,0,0), new gp_Dir(1,0,0));
			if(m_OffsetProfile.Count > 0)
			{
				// X extremes come from the sorted profile's first start and last end, while Y
				// extremes are scanned over all curves.
				m_MinX = m_OffsetProfile[0].Value(m_OffsetProfile[0].FirstParameter()).X();
				m_MaxX = m_OffsetProfile[m_OffsetProfile.Count-1].Value(m_OffsetProfile[m_OffsetProfile.Count-1].LastParameter()).X();
				double yVal = m_OffsetProfile[0].Value(m_OffsetProfile[0].FirstParameter()).Y();
				m_MaxY = yVal;
				m_MinY = m_MaxY;

				GeomAPI_ExtremaCurveCurve pBrd;
				Geom_Curve geoNewCurve;
				gp_Pnt gpP1 = new gp_Pnt();
				gp_Pnt gpP2 = new gp_Pnt();
				foreach(GeomAdaptor_Curve geo in m_OffsetProfile)
				{
					// Arcs and splines can peak between their end points, so extrema against the x
					// axis line are checked as well.
					if(geo.GetCurveType() == GeomAbs_CurveType.GeomAbs_Circle || geo.GetCurveType() == GeomAbs_CurveType.GeomAbs_BSplineCurve)
					{
						geoNewCurve = geo.Curve();
						pBrd = new GeomAPI_ExtremaCurveCurve(hgplY, geoNewCurve, -1000, 1000, geo.FirstParameter(), geo.LastParameter());
						for(int i=1; i<=pBrd.NbExtrema(); i++)
						{
							pBrd.Points(i, ref gpP1, ref gpP2);
							if(gpP2.Y() < m_MinY) m_MinY = gpP2.Y();
							if(gpP2.Y() > m_MaxY) m_MaxY = gpP2.Y();
						}
					}
					yVal = geo.Value(geo.LastParameter()).Y();
					if(yVal < m_MinY) m_MinY = yVal;
					if(yVal > m_MaxY) m_MaxY = yVal;
				}
				// The top is raised to the raw material height so the track also clears stock
				// above the profile.
				m_MaxY = Math.Max(m_MaxY, m_RawY);
			}
		}
		
		private void calculateTrack()
		{
			m_TCPTrack = new List<GeomAdaptor_Curve>();

			SortContour sorCon = new SortContour(m_Profile, TypeOfContour.Profile);
			m_Profile = sorCon.SortedContour;
		}
		#endregion
	}
}
