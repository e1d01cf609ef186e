/*
 * Fits a B-spline through a polyline, samples its curvature at every knot, and keeps the signed
 * curvature, radius, point and tangent for each knot where the curvature is non-zero, together
 * with the extremes of the positive and negative values. CalculateCurvature decides whether the
 * polyline is closed, builds the spline and walks its knots. Each curvature gets a sign from the
 * turning direction about the axis of the settings plane. When all knots succeed, calcualateMinMax
 * derives the extremes. If a knot has no defined tangent, the error is set and the curvature data
 * is cleared. The properties expose the state left by the last call.
 */
using System;
using System.Collections.Generic;
using Geom;
using gp;
using GeomLProp;
using Nortabex.OCCTools.Collections;

namespace Nortabex.OCCTools.Tools
{
    public class PolylineCurvature
    {
        /// <summary>
        /// Entries at the same index of m_Curvatures, m_Radius, m_Points and m_Tangents are added
        /// together in CalculateCurvature, so they describe the same knot.
        /// </summary>
        private List<double> m_Curvatures;
        private List<gp_Pnt> m_Points;
        private List<gp_Vec> m_Tangents;

        /// <summary>
        /// Extremes of the negative curvatures are stored as magnitudes. All extremes are 0 after
        /// resetValues, and NaN when no curvature of that sign has magnitude above 1e-6.
        /// </summary>
        private double m_MinPosCurvature;
        private double m_MaxPosCurvature;
        private double m_MinNegCurvature;
        private double m_MaxNegCurvature;

        /// <summary>
        /// Signed reciprocal of each curvature, carrying the same sign as the curvature.
        /// </summary>
        private List<double> m_Radius;
        private double m_MinPosRadius;
        private double m_MaxPosRadius;
        private double m_MinNegRadius;
        private double m_MaxNegRadius;

        private Errors m_Error;


        /// <summary>
        /// Enumerationstyp der Fehler auf Kurven
        /// </summary>
        public enum Errors
        {
            /// <summary>
            /// Kein Fehler
            /// </summary>
            NoError,

            /// <summary>
            /// Kurve konnte nicht berechnet werden
            /// </summary>
            CalculationError
        }
        /// <summary>
        /// Zeigt den Fehler an
        /// </summary>
        public Errors Error
        {
            get
            {
                return m_Error;
            }
        }
        /// <summary>
        /// Gibt die aufgezeichneten Krümmungen zurück
        /// </summary>
        public List<double> Curvatures
        {
            get
            {
                return m_Curvatures;
            }
        }
        /// <summary>
        /// Gibt die gewählten Punkte auf der Kurve zurück
        /// </summary>
        public List<gp_Pnt> Points
        {
            get
            {
                return m_Points;
            }
        }
        /// <summary>
        /// Gibt die gewählten Tangenten auf der Kurve zurück
        /// </summary>
        public List<gp_Vec> Tangents
        {
            get
            {
                return m_Tangents;
            }
        }
        /// <summary>
        /// Minimale positive Krümmugswert
        /// </summary>
        public double MinPosCurvature
        {
            get
            {
                return m_MinPosCurvature;
            }
        }
        /// <summary>
        /// Maximale positive Krümmugswert
        /// </summary>
        public double MaxPosCurvature
        {
            get
            {
                return m_MaxPosCurvature;
            }
        }
        /// <summary>
        /// Minimale negative Krümmugswert (Absoutwert)
        /// </summary>
        public double MinNegCurvature
        {
            get
            {
                return m_MinNegCurvature;
            }
        }
        /// <summary>
        /// Maximale negative Krümmugswert (Absoutwert)
        /// </summary>
        public double MaxNegCurvature
        {
            get
            {
                return m_MaxNegCurvature;
            }
        }
        /// <summary>
        /// Liste der Radiuss der Krümmungswerte
        /// </summary>
        public List<double> Radius
        {
            get
            {
                return m_Radius;
            }
        }
        /// <summary>
        /// Kleinster positiver Radius
        /// </summary>
        public double MinPosRadius
        {
            get
            {
                return m_MinPosRadius;
            }
        }
        /// <summary>
        /// Größter positiver Radius
        /// </summary>
        public double MaxPosRadius
        {
            get
            {
                return m_MaxPosRadius;
            }
        }
        /// <summary>
        /// Kleinster negativer Radius (Absolutwert
        /// </summary>
        public double MinNegRadius
        {
            get
            {
                return m_MinNegRadius;
            }
        }
        /// <summary>
        /// Größter negative Radius (Absolutwert)
        /// </summary>
        public double MaxNegRadius
        {
            get
            {
                return m_MaxNegRadius;
            }
        }

        /// <summary>
        /// Supplies the tolerance for the closed-curve test and the plane whose axis sets the sign
        /// of the curvature.
        /// </summary>
        private Settings m_Settings = new Settings();

        public PolylineCurvature()
        {

        }

        /// <summary>
        /// Points must hold at least one element, because its first and last entries are compared.
        /// </summary>
        public void CalculateCurvature(List<gp_Pnt> Points)
        {
            m_Error = Errors.NoError;
            m_Curvatures = new List<double>();
            m_Points = new List<gp_Pnt>();
            m_Tangents = new List<gp_Vec>();

            // Kollektionstypen
            GeomAdaptorToolCollection GeomAdaptorToolCollection = new GeomAdaptorToolCollection();

            //Tools
            GeomToolCollection GeomToolCollection = new GeomToolCollection();

            // Geschlossene Kurve?
            bool Closed = false;

            // A polyline counts as closed when its first and last points coincide within the
            // settings tolerance, and that flag is passed to MakeSpline.
            if (Points[0].IsEqual(Points[Points.Count - 1], m_Settings.Tolerance))
            {
                Closed = true;
            }

            Geom_BSplineCurve BSplineCurve = GeomToolCollection.MakeSpline(Points, Closed,true);

            // Evaluates derivatives up to order 3 of the spline, with 1e-8 as the resolution for
            // deciding that a derivative vanishes.
            GeomLProp_CLProps CurveProperty = new GeomLProp_CLProps(BSplineCurve, 3, 0.00000001);

            // Replaces the lists created above and zeroes every extreme, so a run aborted later
            // leaves zeros rather than stale values.
            resetValues();

            gp_Dir Tangent = new gp_Dir();
            gp_Dir Normal = new gp_Dir();

            // Knot indices start at 1. Knots with zero curvature add nothing, so the output lists
            // can be shorter than NbKnots.
            for (int I = 1; I <= BSplineCurve.NbKnots(); I++)
            {
                double Direction = 1;
                CurveProperty.SetParameter(BSplineCurve.Knot(I));

                if (CurveProperty.IsTangentDefined())
                {
                    // A knot with exactly zero curvature is skipped, since its radius would mean
                    // dividing by zero.
                    if (CurveProperty.Curvature() != 0)
                    {
                        CurveProperty.Tangent(ref Tangent);
                        CurveProperty.Normal(ref Normal);

                        // The normal points towards the centre of curvature. For example, with
                        // tangent +X, normal -Y and axis +Z, the angle is -π/2, so Direction
                        // becomes -1: the curve turns clockwise seen from the axis.
                        if (Tangent.AngleWithRef(Normal, this.m_Settings.Plane.Axis().Direction())<0)
                        {
                            Direction = -1;
                        }

                        m_Curvatures.Add(Direction * CurveProperty.Curvature());
                        // The radius keeps the sign: a curvature of 0.5 with Direction -1 gives a
                        // radius of -2.
                        m_Radius.Add(Direction / CurveProperty.Curvature());
                        m_Points.Add(CurveProperty.Value());
                        m_Tangents.Add(new gp_Vec(Tangent));
                    }
                }
                else
                {
                    // An undefined tangent stops the walk. The curvature and radius lists are
                    // emptied, the extremes stay at zero, and calcualateMinMax is not run.
                    m_Error = Errors.CalculationError;
                    resetValues();
                    break;
                }
            }

            if (m_Error == Errors.NoError)
            {
                calcualateMinMax();
            }
        }

        private void resetValues()
        {
            m_Curvatures = new List<double>();
            m_MinPosCurvature = m_MaxPosCurvature = m_MinNegCurvature = m_MaxNegCurvature = 0.0;
            m_Radius = new List<double>();
            m_MinPosRadius = m_MaxPosRadius = m_MinNegRadius = m_MaxNegRadius = 0.0;
        }

        /// <summary>
        /// Every extreme starts as NaN, so the first qualifying value is always taken. Curvatures
        /// with magnitude at or below 1e-6 are ignored. Each radius extreme is paired with the
        /// opposite curvature extreme. For example, with curvatures 0.2, 0.5 and -0.1: MinPos is
        /// 0.2 with MaxPosRadius 5, MaxPos is 0.5 with MinPosRadius 2, and both negative curvature
        /// extremes are 0.1 with radius 10.
        /// </summary>
        private void calcualateMinMax()
        {
            // set the values default
            m_MinPosCurvature = m_MinNegCurvature = Double.NaN;
            m_MaxPosCurvature = m_MaxNegCurvature = Double.NaN;
            m_MinPosRadius = m_MinNegRadius = Double.NaN;
            m_MaxPosRadius = m_MaxNegRadius = Double.NaN;

            double Value;

            // iterate values
            for (int I = 0; I < m_Curvatures.Count; I++)
            {
                Value = m_Curvatures[I];

                // check if valid value
                if (Math.Abs(Value) > 0.000001)
                {

                    // check value sign
                    if (Value >= 0)
                    {
                        // minimum positive curvature
                        if (Double.IsNaN(m_MinPosCurvature) || Value < m_MinPosCurvature)
                        {
                            m_MinPosCurvature = Value;
                            m_MaxPosRadius = 1 / Value;
                        }

                        // maximum positive curvature
                        if (Double.IsNaN(m_MaxPosCurvature) || Value > m_MaxPosCurvature)
                        {
                            m_MaxPosCurvature = Value;
                            m_MinPosRadius = 1 / Value;
                        }
                    }
                    else
                    {
                        // Negating here lets the same less-than and greater-than tests work on the
                        // magnitudes of the negative values.
                        Value = Value * (-1);

                        // minimum negative curvature
                        if (Double.IsNaN(m_MinNegCurvature) || Value < m_MinNegCurvature)
                        {
                            m_MinNegCurvature = Value;
                            m_MaxNegRadius = 1 / Value;
                        }

                        // maximum negative curvature
                        if (Double.IsNaN(m_MaxNegCurvature) || Value > m_MaxNegCurvature)
                        {
                            m_MaxNegCurvature = Value;
                            m_MinNegRadius = 1 / Value;
                        }
                    }
                }
            }
        }
    }

}
