/*
 * Holds tolerance and discretization settings and the sketch plane; setting DrawingPlane also
 * replaces the plane that Plane returns.
 */
using gp;

namespace Nortabex.OCCTools
{
	public class Settings
	{
		internal double m_Tolerance = 1e-6;
		public double Tolerance
		{
			get { return m_Tolerance; }
			set { m_Tolerance = value; }
		}

		/// <summary>
		/// Equals 0.01 degree expressed in radians.
		/// </summary>
		internal double m_ToleranceRadian = 1.7453292519943296E-4;
		public double ToleranceRadian
		{
			get { return m_ToleranceRadian; }
			set { m_ToleranceRadian = value; }
		}

		internal double m_MaximumSegmentHeight = 1E-4;

		public double MaximumSegmentHeight
		{
			get { return m_MaximumSegmentHeight; }
			set { m_MaximumSegmentHeight = value; }
		}

		internal double m_MaximumAngleVariation = 1.8E-3;
		/// <value>The maximum variation of tangent directions in the same discretized curve.</value>
		public double MaximumAngleVariation
		{
			get { return m_MaximumAngleVariation; }
			set { m_MaximumAngleVariation = value; }
		}

		/// <summary>
		/// Equals 0.1 degree expressed in radians.
		/// </summary>
		internal double m_BoundaryAngleInnerCorner = 1.7453292519943296E-3;
		public double BoundaryAngleInnerCorner
		{
			get { return m_BoundaryAngleInnerCorner; }
			set { m_BoundaryAngleInnerCorner = value; }
		}

		/// <summary>
		/// Starts as XY, the enum's first member, which matches the initial m_Plane; assigning this
		/// field directly leaves m_Plane unchanged.
		/// </summary>
		internal DrawingPlaneOrientation m_DrawingPlane;
		public DrawingPlaneOrientation DrawingPlane
		{
			get { return m_DrawingPlane; }
			set
			{
				m_DrawingPlane = value;
				// Both planes pass through the origin: XY uses the Z axis as its normal and ZX
				// uses the Y axis. For None, the previous plane is kept.
				if (m_DrawingPlane == DrawingPlaneOrientation.XY)
				{
					m_Plane = new gp_Pln(new gp_Pnt(0, 0, 0), new gp_Dir(0, 0, 1));
				}
				else if (m_DrawingPlane == DrawingPlaneOrientation.ZX)
				{
					m_Plane = new gp_Pln(new gp_Pnt(0, 0, 0), new gp_Dir(0, 1, 0));
				}
			}
		}

		//Sketch plane for drawing
		internal gp_Pln m_Plane = new gp_Pln(new gp_Pnt(0, 0, 0), new gp_Dir(0, 0, 1));
		/// <summary>
		/// Has no setter; it changes only through DrawingPlane.
		/// </summary>
		public gp_Pln Plane
		{
			get { return m_Plane; }
		}

		public enum DrawingPlaneOrientation
		{ XY, ZX, None }

	}
}
