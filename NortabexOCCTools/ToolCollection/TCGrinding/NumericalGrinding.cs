using System;
using System.Collections.Generic;

namespace Nortabex.ToolCollection.TCGrinding
{
    /// <summary>
    /// Simulates non-circular grinding: the workpiece turns by C about the origin while the wheel
    /// (an ellipse with semi-axes A along X, B along Y) is fed along X. Every workpiece point is
    /// moved along its ray from the origin onto the wheel wherever the wheel cuts into it.
    /// </summary>
    public class NumericalGrinding
    {
        private readonly double m_AxisA;
        private readonly double m_AxisB;
        private readonly bool m_External;
        private readonly double m_XOffset;
        private readonly double m_CenterHeight;
        private readonly List<double> m_LiftX;
        private readonly List<double> m_LiftC;
        private readonly double m_ContourDistance;

        /// <summary>
        /// liftX/liftC: X lift (relative) and C angle (radians) per wheel position;
        /// contourDistance: radius of the contact point at lift 0; xOffset: extra radial shift of
        /// the contact point; errorCenterHeight: height of the wheel centre above the X axis.
        /// </summary>
        public NumericalGrinding(double wheelAxisA, double wheelAxisB, bool externalGrinding, bool behindCenter,
            double xOffset, double errorCenterHeight, List<double> liftX, List<double> liftC, double contourDistance,
            List<double> workpieceX, List<double> workpieceY)
        {
            m_AxisA = wheelAxisA;
            m_AxisB = wheelAxisB;
            m_External = externalGrinding;
            m_XOffset = xOffset;
            // Internal grinding in front of centre touches at -X, where +Y of the machine is -Y of
            // the contact frame, so the error acts with the opposite sign.
            m_CenterHeight = !externalGrinding && !behindCenter ? -errorCenterHeight : errorCenterHeight;
            m_LiftX = liftX;
            m_LiftC = liftC;
            m_ContourDistance = contourDistance;
            WorkpieceX = new List<double>(workpieceX);
            WorkpieceY = new List<double>(workpieceY);
        }

        public List<double> WorkpieceX { get; private set; }

        public List<double> WorkpieceY { get; private set; }

        /// <summary>
        /// Runs all wheel positions over the workpiece points; the point count stays the same.
        /// </summary>
        public void Grind()
        {
            int n = WorkpieceX.Count;
            double[] rho = new double[n];
            double[] dx = new double[n];
            double[] dy = new double[n];
            for (int j = 0; j < n; j++)
            {
                rho[j] = Math.Sqrt(WorkpieceX[j] * WorkpieceX[j] + WorkpieceY[j] * WorkpieceY[j]);
                dx[j] = rho[j] > 0 ? WorkpieceX[j] / rho[j] : 1.0;
                dy[j] = rho[j] > 0 ? WorkpieceY[j] / rho[j] : 0.0;
            }

            double a2 = m_AxisA * m_AxisA;
            double b2 = m_AxisB * m_AxisB;
            for (int i = 0; i < m_LiftX.Count; i++)
            {
                // The contact point sits at X = distance + lift; the centre lies A beyond it
                // (outside for external, inside for internal grinding) at the centre height.
                double x = m_ContourDistance + m_LiftX[i] + m_XOffset + (m_External ? m_AxisA : -m_AxisA);
                double ux = Math.Cos(m_LiftC[i]);
                double uy = Math.Sin(m_LiftC[i]);
                // Wheel centre in the workpiece frame: (x, h) turned by C.
                double cx = x * ux - m_CenterHeight * uy;
                double cy = x * uy + m_CenterHeight * ux;
                double cu = cx * ux + cy * uy;
                double cv = -cx * uy + cy * ux;

                for (int j = 0; j < n; j++)
                {
                    // Ray t·d against the ellipse (u/A)² + (v/B)² = 1 in the wheel frame.
                    double du = dx[j] * ux + dy[j] * uy;
                    double dv = -dx[j] * uy + dy[j] * ux;
                    double qa = du * du / a2 + dv * dv / b2;
                    double qb = -2 * (du * cu / a2 + dv * cv / b2);
                    double qc = cu * cu / a2 + cv * cv / b2 - 1;
                    double disc = qb * qb - 4 * qa * qc;
                    if (disc <= 0)
                        continue;
                    double root = Math.Sqrt(disc);
                    double t1 = (-qb - root) / (2 * qa);
                    double t2 = (-qb + root) / (2 * qa);
                    if (t2 <= 0)
                        continue;
                    // External: material lies inside rho, the wheel leaves it at t1.
                    // Internal: material lies outside rho, the wheel leaves it at t2.
                    if (m_External && t1 < rho[j])
                        rho[j] = Math.Max(t1, 0.0);
                    else if (!m_External && t2 > rho[j])
                        rho[j] = t2;
                }
            }

            for (int j = 0; j < n; j++)
            {
                WorkpieceX[j] = rho[j] * dx[j];
                WorkpieceY[j] = rho[j] * dy[j];
            }
        }
    }
}
