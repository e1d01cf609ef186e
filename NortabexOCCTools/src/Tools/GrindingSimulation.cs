using System;
using System.Collections.Generic;
using gp;
using GeomAdaptor;
using Nortabex.OCCTools.Collections;
using Nortabex.OCCTools.NCGeneration;
using Nortabex.ToolCollection.TCMath;
using Nortabex.ToolCollection.TCGrinding;

namespace Nortabex.OCCTools.Tools
{
	/// <summary>
	/// Provides methods to simulate a grinding process.
	/// </summary>
	public class GrindingSimulation
	{
		/// <summary>
		/// Provides a list of possible errors
		/// </summary>
		public enum GrindingSimulationError
		{
			NoError,
			///<summary>
			///The grinding contour must not be empty.
			///</summary>
			NoElements,
			///<summary>
			///The got elements are not valid (x and y-coordinates only eg.).
			///</summary>
			InvalidElements,
			///<summary>
			///The given grinding contour is not close.
			///</summary>
			ContourNotClose,
			///<summary>
			///The grinding contour could not be sorted.
			///</summary>
			SortingContourFailed,
			///<summary>
			///The self-intersection check failed.
			///</summary>
			Selfintersection,
			///<summary>
			///The grinding contour contains inner corners.
			///</summary>
			InnerCorners,
			///<summary>
			///Find no startpoint to the elements of the grinding contour which is tageantial to the elements.
			///</summary>
			NotTangential,
			///<summary>
			///Find no startpoint to the elements of the grinding contour.
			///</summary>
			NoStartPointFound,
			///<summary>
			///An unknown error occured.
			///</summary>
			UnknownError,
		}

		private double	m_WheelDiameterWRK = 400;
		private bool	m_ExternalGrinding = true;
		private bool	m_BehindCenter = false;
		private bool	m_JigGrinding = false;
		private double	m_WheelDiameter = 400;
		private double	m_WheelAngle;
		private double	m_WheelDressingAngle;
		private bool	m_CylindricalWheel;
		private double	m_DistanceToContour;
		private double	m_ErrorCenterHeight;
		private double	m_XOffset;
		private double	m_WorkpieceAllowance = 2;
		private double	m_WheelAxisA = 200;
		private double	m_WheelAxisB = 200;
		private gp_Pnt	m_CenterPoint = new gp_Pnt(0,0,0);
		private gp_Pln	m_Plane = new gp_Pln(new gp_Pnt(0,0,0), new gp_Dir(0,0,1));
		private List<GeomAdaptor_Curve>	m_NominalContour = new List<GeomAdaptor_Curve>();
		private List<GeomAdaptor_Curve> m_RearrangedNominalContour = new List<GeomAdaptor_Curve>();
		private List<GeomAdaptor_Curve>	m_GrindingWheelTrack = new List<GeomAdaptor_Curve>();
		private List<double> m_LiftValuesX = new List<double>();
		private List<double> m_LiftValuesC = new List<double>();
		private double m_RotationAngle = double.NaN;
		private List<gp_Pnt>	m_SplitedGrindingWheelTrack;
		private List<gp_Pnt>    m_WorkpiecePnt = new List<gp_Pnt>();
		private List<double>	m_WorkpieceX = new List<double>();
		private List<double>	m_WorkpieceY = new List<double>();
		private NCGVerifier.NCGVerifierError m_Error;

		/// <summary>
		/// Creates a new instance of the GrindingSimulationClass.
		/// </summary>
		/// <param name="WheelDiameterWRK">The diameter ot the grindingwheel.</param>
		/// <param name="ExternalGrinding">True if external grinding.</param>
		/// <param name="BehindCenter">True if workpiece is above center.</param>
		/// <param name="WheelDiameter">The diameter of the grinding wheel.</param>
		/// <param name="WheelAngle">The angle of the grinding wheel.</param>
		/// <param name="WheelDressingAngle">The dressing angle of the grinding wheel.</param>
		/// <param name="CylindricalWheel">True if the grinding wheel is cylindrical.</param>
		/// <param name="DistanceToContour">The distance to contour of the grinding wheel.</param>
		/// <param name="ErrorCenterHeight">The error center height of the grinding contour.</param>
		/// <param name="XOffset">The x-offset of the grinding contour.</param>
		/// <param name="NominalContour">A list of curves which are the nominal grinding contour.</param>
		public GrindingSimulation(	double WheelDiameterWRK, bool ExternalGrinding, bool BehindCenter, double WheelDiameter,
									double WheelAngle, double WheelDressingAngle, bool CylindricalWheel, double DistanceToContour,
									double ErrorCenterHeight, double XOffset, List<GeomAdaptor_Curve> NominalContour, double WorkpieceAllowance)
		{
			m_WheelDiameterWRK	= WheelDiameterWRK;
			m_ExternalGrinding	= ExternalGrinding;
			if(m_ExternalGrinding)
			{
				m_BehindCenter = false;
			}
			else
			{
				m_BehindCenter = BehindCenter;
			}
			m_WheelDiameter		= WheelDiameter;
			m_WheelAngle		= WheelAngle;
			m_CylindricalWheel	= CylindricalWheel;
			m_WheelDressingAngle = WheelDressingAngle;
			m_DistanceToContour	= DistanceToContour;
			m_ErrorCenterHeight	= ErrorCenterHeight;
			m_XOffset			= XOffset;
			m_NominalContour	= NominalContour;
			m_WorkpieceAllowance = WorkpieceAllowance;

			m_WheelAxisA		= WheelDiameter/2;
			m_WheelAxisB		= WheelDiameter/2;
		}

		#region "Properties"
		/// <summary>
		/// The diameter of the grinding wheel used for the tool radius correction.
		/// </summary>
		public double WheelDiameterWRK
		{
			get{return m_WheelDiameterWRK;}
			set{m_WheelDiameterWRK = value;}
		}

		/// <summary>
		/// True if the grinding will be external grinding.
		/// </summary>
		public bool ExternalGrinding
		{
			get{return m_ExternalGrinding;}
			set{m_ExternalGrinding = value;}
		}

		/// <summary>
		/// True if the contour is behind its center.
		/// </summary>
		public bool BehindCenter
		{
			get{return m_BehindCenter;}
			set{m_BehindCenter = value;}
		}

		/// <summary>
		/// True if the workpiece is held vertically.
		/// </summary>
		public bool JigGrinding
		{
			get{ return m_JigGrinding; }
			set{ m_JigGrinding = value; }
		}

		/// <summary>
		/// The diameter of the grinding wheel.
		/// </summary>
		public double WheelDiameter
		{
			get{return m_WheelDiameter;}
			set{m_WheelDiameter = value;}
		}

		/// <summary>
		/// The WheelAngle-value of the grinding wheel box.
		/// </summary>
		public double WheelAngle
		{
			get{return m_WheelAngle;}
			set{m_WheelAngle = value;}
		}

		/// <summary>
		/// Die Anstelltiefe value of the feed-back box for grinding.
		/// </summary>
		public double DistanceToContour
		{
			get{return m_DistanceToContour;}
			set{m_DistanceToContour = value;}
		}

		/// <summary>
		/// The Höhenversatz value of the grinding wheel box.
		/// </summary>
		public double ErrorCenterHeight
		{
			get{return m_ErrorCenterHeight;}
			set{m_ErrorCenterHeight = value;}
		}

		/// <summary>
		/// The X-Versatz value of the grinding wheel box.
		/// </summary>
		public double XOffset
		{
			get{return m_XOffset;}
			set{m_XOffset = value;}
		}

		/// <summary>
		/// The allowance to the NC-contour value of the verifier box.
		/// </summary>
		public double WorkpieceAllowance
		{
			get{return m_WorkpieceAllowance;}
			set{m_WorkpieceAllowance = value;}
		}

		/// <summary>
		/// Gets and sets a list of curves that represent the nominal grinding contour.
		/// </summary>
		public List<GeomAdaptor_Curve > NominalContour
		{
			get{return m_NominalContour;}
			set{m_NominalContour = value;}
		}

		/// <summary>
		/// Returns a list of curves that represents the rearranged nominal contour.
		/// </summary>
		public List<GeomAdaptor_Curve> RearrangedNominalContour
		{
			get{ return m_RearrangedNominalContour; }
		}

		/// <summary>
		/// A list of curves that represents the grinding wheel track.
		/// </summary>
		public List<GeomAdaptor_Curve> GrindingWheelTrack
		{
			get{return m_GrindingWheelTrack;}
		}

		/// <summary>
		/// A list of the splited points of the grinding wheel track. Each point has the same distance to its previous or next point. And the same is valid to the points of the workpiece track.
		/// </summary>
		public List<gp_Pnt> GrindingWheelTrackPoints
		{
			get{return m_SplitedGrindingWheelTrack;}
		}

		/// <summary>
		/// A list of 3D points which represents the path of the workpiece on the grinding machine (space coordinates of the grinding machine).
		/// </summary>
		public List<gp_Pnt> WorkpiecePnt
		{
			get{ return m_WorkpiecePnt; }
		}

		/// <summary>
		/// A list of x-coordinates of the workpiece track (space coordinates of the grinding machine).
		/// </summary>
		public List<double> WorkpieceX
		{
			get{return m_WorkpieceX;}
		}

		/// <summary>
		/// A list of y-coordinates of the workpiece track (space coordinates of the grinding machine).
		/// </summary>
		public List<double> WorkpieceY
		{
			get{return m_WorkpieceY;}
		}

		/// <summary>
		/// Returns the error of the last simulation.
		/// </summary>
		public NCGVerifier.NCGVerifierError Error
		{
			get{ return m_Error; }
		}
		#endregion

		#region "Methods"
		/// <summary>
		/// Verifies the contour, then offsets it by half the wheel diameter to get the wheel track
		/// and by the allowance to get the workpiece points.
		/// </summary>
		public bool MakeToolRadiusCorrection()
		{
			/// init the the calculation with "no error"
			m_Error = NCGVerifier.NCGVerifierError.NoError;
			/// rotation angle if the startpoint to the grinding contour was at is worst case
			this.m_RotationAngle = double.NaN;

			/// Check the given groundig contour and rearrange it if it is one element (contour is still not closed...)
			if(CheckAndRearrangeNominalContour())
			{
				///make tool radius correction on the grinding contour
				GeomAdaptorToolCollection tc = new GeomAdaptorToolCollection();
				ToolOffset toff = new ToolOffset(m_RearrangedNominalContour, m_WheelDiameterWRK / 2, 0, TypeOfContour.NonCircular);
				toff.Settings.MaximumAngleVariation = 0.002;
				///check the resulting grinding wheel track and eventually find the start-point to the best grinding wheel track
				m_GrindingWheelTrack = toff.OffsetContour;
				m_SplitedGrindingWheelTrack = toff.OffsetPoints;

				ToolOffset toffWrk = new ToolOffset(m_RearrangedNominalContour, m_WorkpieceAllowance, 0, TypeOfContour.NonCircular);
				m_WorkpiecePnt = toffWrk.OffsetPoints;

				// The closed check has no effect on the result; once verification passes this
				// always returns true.
				return (tc.ContourClosed(m_GrindingWheelTrack, TypeOfContour.Closed) || true );
			}
			else
			{
				return false;
			}
		}
		
		/// <summary>
		/// Performs the grinding.
		/// </summary>
		/// <returns>True if the grinding can be calculated. Otherwise use the property "Error" for more information.</returns>
		public bool Grind()
		{
			///init the the calculation with "no error"
			if(MakeToolRadiusCorrection())
			{
				m_WorkpieceX = new List<double>();
				m_WorkpieceY = new List<double>();
				for(int i=0; i<m_WorkpiecePnt.Count; i++)
				{
					m_WorkpieceX.Add(m_WorkpiecePnt[i].X());
					m_WorkpieceY.Add(m_WorkpiecePnt[i].Y());
				}

				// An empty track is reported as UnknownError because no lift values can be
				// derived.
				if(m_SplitedGrindingWheelTrack.Count > 0)
				{
					///calculate the lifting values for the numerical grinding class
					Trigonometry tcT = new Trigonometry();
					m_LiftValuesX = new List<double>();
					m_LiftValuesC = new List<double>();
					// The first track point's distance from the origin is the reference radius, so
					// every X lift is relative to it and the first is zero.
					double r = Math.Sqrt(Math.Pow(m_SplitedGrindingWheelTrack[0].X(), 2) + Math.Pow(m_SplitedGrindingWheelTrack[0].Y(), 2));
					for(int i=0; i<m_SplitedGrindingWheelTrack.Count; i++)
					{
						m_LiftValuesX.Add(Math.Sqrt(Math.Pow(m_SplitedGrindingWheelTrack[i].X(), 2) + Math.Pow(m_SplitedGrindingWheelTrack[i].Y(), 2))-r);
						m_LiftValuesC.Add(tcT.GetAngle(m_SplitedGrindingWheelTrack[i].X(), m_SplitedGrindingWheelTrack[i].Y()));
					}

					///calculate the lifting value from the distance to the origin to the start-point of the nominal contour
					gp_Pnt gpnFirstPoint = m_RearrangedNominalContour[0].Value(m_RearrangedNominalContour[0].FirstParameter());
					// The wheel center lies a wheel radius outside the contour for external
					// grinding and inside for internal grinding, which gives the contour's own
					// distance.
					double distToOrigin = r;
					if(m_ExternalGrinding)
						distToOrigin -= (m_WheelDiameterWRK/2);
					else
						distToOrigin += (m_WheelDiameterWRK/2);

					///calculate new grinding wheel geometry and new position of grinding wheel (lift to the top of the contour)
					NSGrindingWheel tcG = new NSGrindingWheel(m_WheelDiameter, m_WheelAngle, m_WheelDressingAngle, m_CylindricalWheel);
					tcG.CalculateGrindingWheelCutAt(m_DistanceToContour);
					NumericalGrinding ng = new NumericalGrinding(tcG.WheelAxisA, tcG.WheelAxisB, m_ExternalGrinding, m_BehindCenter, m_XOffset, m_ErrorCenterHeight, m_LiftValuesX, m_LiftValuesC, distToOrigin, m_WorkpieceX, m_WorkpieceY);
					ng.Grind();
					m_WorkpieceX = ng.WorkpieceX;
					m_WorkpieceY = ng.WorkpieceY;
					/// if the rotation angle is double.NaN, then the grinding wheel track was at is worst case, else rotate the track back
					if(!double.IsNaN(this.m_RotationAngle)) rotateBack();
					return true;
				}
				else
				{
					m_Error = NCGVerifier.NCGVerifierError.UnknownError;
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
		/// Checks the nominal contour and rearrange it if it is only one element.
		/// </summary>
		/// <returns>True if everything checked fine.</returns>
		private bool CheckAndRearrangeNominalContour()
		{
			NCGVerifier vfyNCG = new NCGVerifier( m_WheelDiameter, m_ExternalGrinding, m_BehindCenter, 
												    true, NCGVerifier.ControlUnit.General, false, m_NominalContour);
			vfyNCG.JigGrinding = this.m_JigGrinding;
			vfyNCG.Verify();

			GeomAdaptorToolCollection tcGNCG = new GeomAdaptorToolCollection();

			/// if the NCGVerifyer return a NotTangential error, then find startpoint
			if(vfyNCG.Error == NCGVerifier.NCGVerifierError.NotTangential)
			{
				List<GeomAdaptor_Curve> lgnNCGC = tcGNCG.SetDirection(m_NominalContour, new gp_Pnt(0, 0, 0), Direction.CCW);
				NCGStartPoints ncgSP = new NCGStartPoints(lgnNCGC);
				ncgSP.FindStartPoints();
				if(ncgSP.StartPoints.Count > 0)
				{
					///Startpunkte sind gefunden worden, nun testen, welcher Winkel minimal ist und damit die NCG-Kontur gedreht werden
					List<double> lstRotationAngle = new List<double>(ncgSP.RotationAngles);
					// Internal grinding in front of center uses the opposite side, so each angle
					// is shifted by π and wrapped into (0, 2π].
					if(!m_ExternalGrinding && !m_BehindCenter)
					{
						for(int i=0; i<lstRotationAngle.Count; i++)
						{
							lstRotationAngle[i] = Math.PI + lstRotationAngle[i];
							if(lstRotationAngle[i] > (2*Math.PI))
								lstRotationAngle[i] = lstRotationAngle[i] - (2*Math.PI);
						}
					}
					Sort tcS = new Sort(lstRotationAngle);
					tcS.QuickSort();
					
					if(lstRotationAngle.Count > 0)
					{
						///soll Kontur gedreht werden, so folgende Bedingung ausführen
						m_RotationAngle = lstRotationAngle[0];
						lgnNCGC = tcGNCG.Rotate(m_NominalContour, m_RotationAngle);
						vfyNCG = new NCGVerifier(m_WheelDiameter, m_ExternalGrinding, m_BehindCenter, 
												    true, NCGVerifier.ControlUnit.General, false, lgnNCGC);
						vfyNCG.JigGrinding = this.m_JigGrinding;
						vfyNCG.Verify();
					}
				}
			}

			if(vfyNCG.Error == NCGVerifier.NCGVerifierError.NoError)
			{
				if(m_ExternalGrinding)
				{
					// The verified contour runs counter-clockwise for external grinding and
					// clockwise for internal grinding.
					m_RearrangedNominalContour = tcGNCG.SetDirection(vfyNCG.VerifiedRearrangedContour, new gp_Pnt(0, 0, 0), Direction.CCW);
				}
				else
				{
					m_RearrangedNominalContour = tcGNCG.SetDirection(vfyNCG.VerifiedRearrangedContour, new gp_Pnt(0, 0, 0), Direction.CW);
				}
				return true;
			}
			else
			{
				m_Error = vfyNCG.Error;
				return false;
			}
		}

		/// <summary>
		/// Rotates the grinding wheel track back.
		/// </summary>
		private void rotateBack()
		{
			GeomAdaptorToolCollection tcGNCG = new GeomAdaptorToolCollection();
			m_RearrangedNominalContour = tcGNCG.Rotate(m_RearrangedNominalContour, -m_RotationAngle);
			m_GrindingWheelTrack = tcGNCG.Rotate(m_GrindingWheelTrack, -m_RotationAngle);
			Trigonometry tcPline3D = new Trigonometry();
			double x = 0;
			double y = 0;
			gp_Ax1 gpACenter = new gp_Ax1(new gp_Pnt(0,0,0), new gp_Dir(0,0,1));
			for(int i=0; i<m_WorkpieceX.Count; i++)
			{
				x = m_WorkpieceX[i];
				y = m_WorkpieceY[i];
				tcPline3D.Rotate(ref x, ref y, -m_RotationAngle);
				m_WorkpieceX[i] = x;
				m_WorkpieceY[i] = y;
				m_WorkpiecePnt[i].Rotate(gpACenter, -m_RotationAngle);
			}
		}
		#endregion
	}
}
