/*
 * Simulates grinding a non-round workpiece from a closed nominal contour. Grind first calls
 * MakeToolRadiusCorrection, which has CheckAndRearrangeNominalContour verify and reorder the
 * contour, rotating it to a start point if the verifier reports NotTangential.
 * MakeToolRadiusCorrection then offsets the contour by half the working wheel diameter to get the
 * wheel-centre track, and by the allowance to get the raw workpiece points. Grind turns the track
 * points into lift values, builds the wheel shape and hands both to NumericalGrinding, whose
 * workpiece coordinates replace the raw ones. If a rotation was applied, rotateBack returns the
 * contour, track and workpiece to the original frame; results and Error are read through
 * properties afterwards.
 */
using System;
using System.Collections.Generic;
using Nortabex.ToolCollection.TCGrinding;
using Nortabex.OCCTools.Collections;
using GeomAdaptor;

namespace Nortabex.OCCTools.Tools
{
    public class NonCircularGrindingSimulation
    {
        /// <summary>
        /// Working wheel diameter; half of it is the offset radius for the wheel-centre track and
        /// the shift used for the grinding centre in Grind.
        /// </summary>
        private double m_WheelDiameterWRK = 400;
        /// <summary>
        /// Chooses the offset side for the grinding centre, the contour direction
        /// (counter-clockwise when true, clockwise when false) and the start-angle shift.
        /// </summary>
        private bool m_ExternalGrinding = true;
        /// <summary>
        /// The constructor forces this to false for external grinding; the setter does not enforce
        /// that.
        /// </summary>
        private bool m_BehindCenter;

        /// <summary>
        /// Wheel geometry passed to NSGrindingWheel, and the diameter also to each OORVerifier.
        /// </summary>
        private double m_WheelDiameter = 400;
        private double m_WheelAngle;
        private double m_WheelDressingAngle;
        private bool m_CylindricalWheel;
        /// <summary>
        /// Distance at which NSGrindingWheel computes the wheel cut in Grind.
        /// </summary>
        private double m_DistanceToContour;

        /// <summary>
        /// Both values are handed unchanged to NumericalGrinding.
        /// </summary>
        private double m_ErrorCenterHeight;
        private double m_XOffset;
        /// <summary>
        /// Offset distance used to build the unground workpiece points from the rearranged contour.
        /// </summary>
        private double m_WorkpieceAllowance = 2.0;

        private List<GeomAdaptor_Curve> m_NominalContour = new List<GeomAdaptor_Curve>();

        /// <summary>
        /// Verifier-ordered copy of the contour, in the rotated frame until rotateBack runs.
        /// </summary>
        private List<GeomAdaptor_Curve> m_RearrangedNominalContour = new List<GeomAdaptor_Curve>();
        private List<GeomAdaptor_Curve> m_GrindingWheelTrack = new List<GeomAdaptor_Curve>();
        /// <summary>
        /// Discrete wheel-centre points from the offset; Grind derives the lift values from them.
        /// </summary>
        private List<gp.gp_Pnt> m_SplitedGrindingWheelTrack;


        /// <summary>
        /// Parallel lists, one entry per track point: radial lift relative to the first point, and
        /// polar angle.
        /// </summary>
        private List<double> m_LiftValuesX = new List<double>();
        private List<double> m_LiftValuesC = new List<double>();

        /// <summary>
        /// Allowance-offset points; WorkpieceX and WorkpieceY start as their coordinates and are
        /// then replaced by the NumericalGrinding result.
        /// </summary>
        private List<gp.gp_Pnt> m_WorkpiecePnt = new List<gp.gp_Pnt>();
        private List<double> m_WorkpieceX = new List<double>();
        private List<double> m_WorkpieceY = new List<double>();

        private bool m_JigGrinding;

        /// <summary>
        /// NaN means no start-point rotation was applied; it is reset on every
        /// MakeToolRadiusCorrection call and tested by Grind before rotateBack.
        /// </summary>
        private double m_RotationAngle = double.NaN;

        private NCGeneration.VerifierBase.VerifierError m_Error;

        /// <summary>
        /// Stores the settings only; no geometry is computed until Grind or
        /// MakeToolRadiusCorrection is called.
        /// </summary>
        public NonCircularGrindingSimulation(double WheelDiameterWRK,
            bool ExternalGrinding,
            bool BehindCenter,
            double WheelDiameter,
            double WheelAngle,
            double WheelDressingAngle,
            bool CylindricalWheel,
            double DistanceToContour,
            double ErrorCenterHeight,
            double XOffset,
            List<GeomAdaptor_Curve> NominalContour,
            double WorkpieceAllowance)
        {
            m_WheelDiameterWRK = WheelDiameterWRK;
            m_ExternalGrinding = ExternalGrinding;
            // Behind-centre grinding is only honoured for internal grinding.
            if (m_ExternalGrinding)
            {
                m_BehindCenter = false;
            }
            else
            {
                m_BehindCenter = BehindCenter;
            }

            m_WheelDiameter = WheelDiameter;
            m_WheelAngle = WheelAngle;

            m_CylindricalWheel = CylindricalWheel;

            m_WheelDressingAngle = WheelDressingAngle;

            m_DistanceToContour = DistanceToContour;

            m_ErrorCenterHeight = ErrorCenterHeight;
            m_XOffset = XOffset;
            m_NominalContour = NominalContour;

            m_WorkpieceAllowance = WorkpieceAllowance;
        }

        public double WheelDiameterWRK
        {
            get { return m_WheelDiameterWRK; }
            set { m_WheelDiameterWRK = value; }
        }

        public bool ExternalGrinding
        {
            get { return m_ExternalGrinding; }
            set { m_ExternalGrinding = value; }
        }

        public bool BehindCenter
        {
            get { return m_BehindCenter; }
            set { m_BehindCenter = value; }
        }

        public bool JigGrinding
        {
            get { return m_JigGrinding; }
            set { m_JigGrinding = value; }
        }

        public double WheelDiameter
        {
            get { return m_WheelDiameter; }
            set { m_WheelDiameter = value; }
        }

        public double WheelAngle
        {
            get { return m_WheelAngle; }
            set { m_WheelAngle = value; }
        }

        public double DistanceToContour
        {
            get { return m_DistanceToContour; }
            set { m_DistanceToContour = value; }
        }

        public double ErrorCenterHeight
        {
            get { return m_ErrorCenterHeight; }
            set { m_ErrorCenterHeight = value; }
        }

        public double XOffset
        {
            get { return m_XOffset; }
            set { m_XOffset = value; }
        }

        public double WorkpieceAllowance
        {
            get { return m_WorkpieceAllowance; }
            set { m_WorkpieceAllowance = value; }
        }

        public List<GeomAdaptor_Curve> NominalContour
        {
            get { return m_NominalContour; }
            set { m_NominalContour = value; }
        }

        public List<GeomAdaptor_Curve> RearrangedNominalContour
        {
            get { return m_RearrangedNominalContour; }
        }

        public List<GeomAdaptor_Curve> GrindingWheelTrack
        {
            get { return m_GrindingWheelTrack; }
        }

        public List<gp.gp_Pnt> GrindingWheelTrackPoints
        {
            get { return m_SplitedGrindingWheelTrack; }
        }

        public List<gp.gp_Pnt> WorkpiecePnt
        {
            get { return m_WorkpiecePnt; }
        }
        
        public List<double> WorkpieceX
        {
            get { return m_WorkpieceX; }
        }
        
        public List<double> WorkpieceY
        {
            get { return m_WorkpieceY; }
        }

        public NCGeneration.VerifierBase.VerifierError Error
        {
            get { return m_Error; }
        }

        public enum GrindingSimulationError
        {
            NoError = 0,
            NoElements = 1,
            InvalidElements = 2,
            ContourNotClose = 3,
            SortingContourFailed = 4,
            Selfintersection = 5,
            InnerCorners = 6,
            NotTangential = 7,
            NoStartPointFound = 8,
            UnknownError = 9
        }

        /// <summary>
        /// Returns false with Error set when the contour fails verification; otherwise it fills the
        /// rearranged contour, the wheel track and the workpiece points. Calling it resets Error
        /// and the rotation angle, so results from a previous run are overwritten.
        /// </summary>
        public bool MakeToolRadiusCorrection()
        {
            m_Error = NCGeneration.VerifierBase.VerifierError.NoError;
            m_RotationAngle = double.NaN;
            if (!CheckAndRearrangeNominalContour())
                return false;

            GeomAdaptorToolCollection tc = new GeomAdaptorToolCollection();

            Tools.ToolOffset tO = new ToolOffset(m_RearrangedNominalContour, this.m_WheelDiameterWRK / 2, 0.0, TypeOfContour.Closed);
            // With a diameter of 400 the radius is 200 and the divisor term is 0.0001/400/2 =
            // 1.25e-7, so acos gives about 5e-4 rad and the maximum element length is about 200 *
            // 5e-4 = 0.1.
            tO.MaximumElementLength = m_WheelDiameterWRK / 2 *
                Math.Sin(Math.Acos(1 - 0.0001 / m_WheelDiameterWRK / 2));
            tO.Settings.MaximumAngleVariation = 0.002;
            m_GrindingWheelTrack = tO.OffsetContour;
            m_SplitedGrindingWheelTrack = tO.OffsetPoints;

            // Same rearranged contour, offset by the allowance instead of the wheel radius, to
            // give the starting workpiece shape.
            ToolOffset toWP = new ToolOffset(m_RearrangedNominalContour, m_WorkpieceAllowance,
                0.0, TypeOfContour.Closed);
            m_WorkpiecePnt = toWP.OffsetPoints;

            tc.ContourClosed(m_GrindingWheelTrack, TypeOfContour.Closed);

            return true;
        }

        /// <summary>
        /// Runs the whole simulation; it returns false if the contour check fails, or with
        /// UnknownError if the offset produced no track points.
        /// </summary>
        public bool Grind()
        {
            if (MakeToolRadiusCorrection())
            {
                m_WorkpieceX = new List<double>();
                m_WorkpieceY = new List<double>();
                // Seeds the workpiece coordinates from the allowance points; NumericalGrinding
                // receives these lists as its starting shape.
                for (int i = 0; i < m_WorkpiecePnt.Count; i++)
                {
                    m_WorkpieceX.Add(m_WorkpiecePnt[i].X());
                    m_WorkpieceY.Add(m_WorkpiecePnt[i].Y());
                }

                if (m_SplitedGrindingWheelTrack.Count > 0)
                {
                    Nortabex.ToolCollection.TCMath.Trigonometry t = new Nortabex.ToolCollection.TCMath.Trigonometry();

                    m_LiftValuesX = new List<double>();
                    m_LiftValuesC = new List<double>();

                    // Radial distance of the first track point, used as the zero for all lift
                    // values.
                    double dTmp = Math.Sqrt(Math.Pow(m_SplitedGrindingWheelTrack[0].X(), 2) +
                        Math.Pow(m_SplitedGrindingWheelTrack[0].Y(), 2));

                    for (int i = 0; i < m_SplitedGrindingWheelTrack.Count; i++)
                    {
                        // Example: a first point at (100, 0) gives dTmp 100; a point at (0, 102)
                        // then gets lift 2 and the angle returned by GetAngle for (0, 102).
                        m_LiftValuesX.Add(Math.Sqrt(Math.Pow(m_SplitedGrindingWheelTrack[i].X(), 2) +
                            Math.Pow(m_SplitedGrindingWheelTrack[i].Y(), 2))-dTmp);
                        m_LiftValuesC.Add(t.GetAngle(m_SplitedGrindingWheelTrack[i].X(),
                            m_SplitedGrindingWheelTrack[i].Y()));
                    }

                    // For external grinding the centre value is the first radius minus the wheel
                    // radius (100 - 200 = -100 with a 400 wheel); for internal grinding the wheel
                    // radius is added instead.
                    double zGrindingCenter = dTmp;
                    if (m_ExternalGrinding)
                    {
                        zGrindingCenter -= this.m_WheelDiameterWRK / 2;
                    }
                    else
                    {
                        zGrindingCenter += m_WheelDiameterWRK / 2;
                    }

                    NSGrindingWheel nsGW = new NSGrindingWheel(m_WheelDiameter, m_WheelAngle,
                        m_WheelDressingAngle, m_CylindricalWheel);

                    nsGW.CalculateGrindingWheelCutAt(DistanceToContour);

                    NumericalGrinding tmpG = new NumericalGrinding(
                        nsGW.WheelAxisA,
                        nsGW.WheelAxisB,
                        m_ExternalGrinding,
                        m_BehindCenter,
                        m_XOffset,
                        m_ErrorCenterHeight,
                        m_LiftValuesX,
                        m_LiftValuesC,
                        zGrindingCenter,
                        m_WorkpieceX,
                        m_WorkpieceY);

                    tmpG.Grind();

                    // Only the X and Y lists take the ground result; WorkpiecePnt still holds the
                    // allowance points.
                    m_WorkpieceX = tmpG.WorkpieceX;
                    m_WorkpieceY = tmpG.WorkpieceY;

                    // The lift values and the simulation ran in the rotated frame, so the outputs
                    // are turned back by the negative angle.
                    if (!double.IsNaN(m_RotationAngle))
                    {
                        this.rotateBack();
                    }

                    return true;
                }
                else
                {
                    m_Error = NCGeneration.VerifierBase.VerifierError.UnknownError;
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Verifies the nominal contour with OORVerifier and, on success, stores its reordered
        /// curves with a fixed direction around the origin. Any other verifier error is copied to
        /// m_Error and the method returns false.
        /// </summary>
        private bool CheckAndRearrangeNominalContour()
        {
            Nortabex.OCCTools.NCGeneration.OORVerifier oorV =
                new Nortabex.OCCTools.NCGeneration.OORVerifier(
                    m_WheelDiameter,
                    m_ExternalGrinding,
                    m_BehindCenter,
                    true,
                    Nortabex.OCCTools.NCGeneration.ControlUnitType.General,
                    false,
                    m_NominalContour);

            oorV.JigGrinding = m_JigGrinding;
            oorV.Verify();

            GeomAdaptorToolCollection tcNC = new GeomAdaptorToolCollection();

            // A NotTangential result triggers a search for start points on a counter-clockwise
            // copy of the contour.
            if (oorV.Error == NCGeneration.VerifierBase.VerifierError.NotTangential)
            {
                List<GeomAdaptor_Curve> tmpListNC =
                    tcNC.SetDirection(this.m_NominalContour, new gp.gp_Pnt(0, 0, 0),
                    Direction.CCW);
                OORStartPoints oorStartPnts =
                    new OORStartPoints(tmpListNC);
                oorStartPnts.FindStartPoints();

                if (oorStartPnts.StartPoints.Count > 0)
                {
                    List<double> rotationAngles = new List<double>(
                        oorStartPnts.RotationAngles);

                    // For internal grinding in front of centre the start angles are turned half a
                    // turn and wrapped: 4 + π ≈ 7.14 exceeds 2π ≈ 6.28, so it becomes about 0.86.
                    if (!m_ExternalGrinding && !m_BehindCenter)
                    {
                        for (int i = 0; i < rotationAngles.Count; i++)
                        {
                            rotationAngles[i] += Math.PI;

                            if (rotationAngles[i] > 2 * Math.PI)
                            {
                                rotationAngles[i] -= 2 * Math.PI;
                            }
                        }
                    }

                    // After sorting, the first entry is the smallest angle, and that one is
                    // chosen.
                    Nortabex.ToolCollection.TCMath.Sort tcSort =
                        new Nortabex.ToolCollection.TCMath.Sort(rotationAngles);
                    tcSort.QuickSort();

                    if (rotationAngles.Count > 0)
                    {
                        m_RotationAngle = rotationAngles[0];

                        // The original contour, not the counter-clockwise copy, is rotated and
                        // verified again; the angle is kept so rotateBack can undo it. If no start
                        // point is found, oorV still holds the NotTangential result and the method
                        // fails below.
                        tmpListNC = tcNC.Rotate(m_NominalContour, m_RotationAngle);

                        oorV = new Nortabex.OCCTools.NCGeneration.OORVerifier(
                        m_WheelDiameter,
                        m_ExternalGrinding,
                        m_BehindCenter,
                        true,
                        Nortabex.OCCTools.NCGeneration.ControlUnitType.General,
                        false,
                        tmpListNC);
                        oorV.JigGrinding = m_JigGrinding;
                        oorV.Verify();
                    }
                }
            }

            if (oorV.Error == NCGeneration.VerifierBase.VerifierError.NoError)
            {
                // External contours are set counter-clockwise and internal ones clockwise around
                // the origin.
                if (m_ExternalGrinding)
                {
                    m_RearrangedNominalContour = tcNC.SetDirection(
                        oorV.RearrangedContourCurves, new gp.gp_Pnt(0, 0, 0),
                        Direction.CCW);
                }
                else
                {
                    m_RearrangedNominalContour = tcNC.SetDirection(
                        oorV.RearrangedContourCurves, new gp.gp_Pnt(0, 0, 0),
                        Direction.CW);
                }

                return true;
            }
            else
            {
                m_Error = oorV.Error;
                return false;
            }
        }

        /// <summary>
        /// Undoes the start-point rotation by turning the contour, wheel track, workpiece
        /// coordinates and workpiece points through the negative angle about the Z axis at the
        /// origin.
        /// </summary>
        private void rotateBack()
        {
            GeomAdaptorToolCollection tc = new GeomAdaptorToolCollection();

            m_RearrangedNominalContour = tc.Rotate(m_RearrangedNominalContour,
                -m_RotationAngle);
            m_GrindingWheelTrack = tc.Rotate(m_GrindingWheelTrack, -m_RotationAngle);

            Nortabex.ToolCollection.TCMath.Trigonometry t = new Nortabex.ToolCollection.TCMath.Trigonometry();
 
            double tmpX = 0;
            double tmpY = 0;

            gp.gp_Ax1 zAxis = new gp.gp_Ax1(new gp.gp_Pnt(0, 0, 0), new gp.gp_Dir(0, 0, 1));
            // The loop count comes from WorkpieceX, and the same index is used for WorkpiecePnt;
            // gp_Pnt.Rotate changes each point in place.
            for (int i = 0; i < m_WorkpieceX.Count; i++)
            {
                tmpX = m_WorkpieceX[i];
                tmpY = m_WorkpieceY[i];

                t.Rotate(ref tmpX, ref tmpY, -m_RotationAngle);

                m_WorkpieceX[i] = tmpX;
                m_WorkpieceY[i] = tmpY;

                m_WorkpiecePnt[i].Rotate(zAxis, -m_RotationAngle);
            }
        }
    }
}
