using System;
using System.Collections.Generic;
using System.Linq;
using gp;
using math;

namespace Nortabex.OCCTools.Tools
{
    /// <summary>
    /// Class for the fairing of a set of planar points
    /// </summary>
    public class PlanarPointSetFairing
    {
        /// <summary>
        /// Enumeration type of possible errors
        /// </summary>
        public enum ErrorTypes
        {
            /// <summary>
            /// No error occured
            /// </summary>
            NoError,

            /// <summary>
            /// An unknown error occured
            /// </summary>
            UnknownError,

            /// <summary>
            /// Algorithm could not calculate values to finish the operation
            /// </summary>
            GaussCalculationFailed,

            /// <summary>
            /// Algorithm could not calculate values to finish the operation
            /// </summary>
            NonRegularMatrix
        };

        // Do we need to write the files for the algorithm
        private bool m_WriteFiles = false;

        // Accuracy
        private double m_Accuracy = 0.001;

        // The maximum iteration steps
        private int m_MaxIterations = 5;

        // Point informations
        private List<gp_Pnt> m_FairedPoints;
        private List<gp_Pnt> m_OriginalPoints;
        private List<gp_Pnt> m_TmpPoints;
        private List<gp_Pnt> m_TmpOriginalPoints;

        private List<double> m_Alpha;
        private List<double> m_Beta;
        private List<double> m_Theta;
        private List<gp_Vec> m_Chords;
        private List<double> m_Length;
        private List<gp_Vec> m_Tangents;

        private List<double> m_DisplacementDistances = null;

        // start and ending tangent
        private gp_Vec m_StartTangent;
        private gp_Vec m_EndTangent;

        // the reference axis
        private gp_Ax1 m_RefAxis = new gp_Ax1(new gp_Pnt(), new gp_Dir(0d, 0d, 1d));
        private gp_Vec m_RefVec = new gp_Vec(0d, 0d, 1d);

        // how much points we take from the end of the contour
        // necessary for the fairing near the end
        private int m_StartOffset = 30;

        // Maximum number of equations to solve - avoids high consumption of memory
        private int m_NumberOfEquations = 400;

        // Number of subparts
        private int m_SubParts = 1;

        // Informations about the contour
        private TypeOfContourEnum m_TypeOfContour;
        private int m_IterationStep;
        private int m_N;

        /// <summary>
        /// Enumeration for the type of the contour
        /// </summary>
        enum TypeOfContourEnum
        {
            /// <summary>
            /// Contour is a closed one with low amount of equations
            /// </summary>
            SmallClosedContour,

            /// <summary>
            /// Contour is a closed one but the amount of equations is too high
            /// </summary>
            LargeClosedContour,

            /// <summary>
            /// The contour is an open one
            /// </summary>
            OpenContour
        }

        /// <summary>
        /// Error information of the class
        /// </summary>
        public ErrorTypes m_Error;

      

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="Points"></param>
        /// <param name="StartTangent"></param>
        /// <param name="EndTangent"></param>
        /// <param name="Accuracy"></param>
        /// <param name="NumberOfIterations"></param>
        /// <param name="Closed"></param>
        public PlanarPointSetFairing(List<gp_Pnt> Points, gp_Vec StartTangent, gp_Vec EndTangent, double Accuracy, int NumberOfIterations, bool Closed)
        {

            // save values
            m_OriginalPoints = new List<gp_Pnt>(Points);
            // Tangents are kept as given and used directly as the fixed end tangents of open and
            // small closed contours; they should lie in the XY plane because all angles are
            // measured about the Z axis.
            m_StartTangent = StartTangent;
            m_EndTangent = EndTangent;
            m_MaxIterations = NumberOfIterations;
            m_Accuracy = Accuracy;

            // determine what type of contour is used
            if (Closed == true)
            {
                // closed contour
                if (m_OriginalPoints.Count + m_StartOffset >= m_NumberOfEquations)
                {
                    // When the input points and the padding copied from the start reach
                    // m_NumberOfEquations, the contour is later solved in overlapping sub-parts,
                    // and the end tangents are derived from the chords instead of taken from the
                    // arguments.
                    m_TypeOfContour = TypeOfContourEnum.LargeClosedContour;
                }
                else
                {
                    m_TypeOfContour = TypeOfContourEnum.SmallClosedContour;
                }

                // first and last points must be equal
                if (m_OriginalPoints[0].IsEqual(m_OriginalPoints[m_OriginalPoints.Count - 1], 1E-12) == false)
                {
                    // The closing point is a copy of the first point, so the list always ends
                    // where it starts; an empty Points list throws here, before the try block in
                    // fairPoints.
                    m_OriginalPoints.Insert(m_OriginalPoints.Count, m_OriginalPoints[0].MakeCopy());
                }
            }
            else
            {
                // open contour
                m_TypeOfContour = TypeOfContourEnum.OpenContour;
            }
            // fair points
            fairPoints();
        }

        public List<gp_Pnt> OriginalPoints
        {
            get
            {
                return m_OriginalPoints;
            }
        }

        /// <summary>
        /// Gibt die neuen Punkte zurück
        /// </summary>
        public List<gp_Pnt> FairedPoints
        {
            get
            {
                return m_FairedPoints;
            }
        }

        /// <summary>
        /// Gibt mögliche Fehler zurück
        /// </summary>
        public ErrorTypes Error
        {
            get
            {
                return m_Error;
            }
        }

        /// <summary>
        /// Gibt die Verschiebungen der Punkte zurück
        /// </summary>
        public List<double> DisplacementDistances
        {
            get
            {
                return m_DisplacementDistances;
            }
        }

        /// <summary>
        /// Main function for fairing a set of points
        /// </summary>
        private void fairPoints()
        {
            try
            {
                // no error
                m_Error = ErrorTypes.NoError;

                // use the start offset as half of the points for the closed contours
                // otherwise we will error
                if (m_StartOffset > m_OriginalPoints.Count / 2.0)
                {
                    // The padding is capped at half the point count so that GetRange(1,
                    // m_StartOffset) and the mirroring loops stay inside the list. Example: 41
                    // points give Floor(20.5) = 20.
                    m_StartOffset = (int)Math.Floor(m_OriginalPoints.Count / 2.0);
                }

                // add points at the end of the list to get a smooth closed contour or extend the contour for an open curve
                if (m_TypeOfContour == TypeOfContourEnum.SmallClosedContour || m_TypeOfContour == TypeOfContourEnum.LargeClosedContour)
                {
                    // closed contour -points are copies from the start
                    m_OriginalPoints.AddRange(m_OriginalPoints.GetRange(1, m_StartOffset));
                }
                else
                {
                    // open contour -points are mirrored at the start and end tangent
                    
                    // get new axis for mirroring
                    gp_Vec vec = m_StartTangent.Rotated(m_RefAxis, Math.PI / 2d).Normalized();
                    // Only this perpendicular in the XY plane is used, (y, -x, 0), which is the
                    // tangent turned by -90 degrees; the rotated vector above is overwritten. A
                    // zero start tangent makes the gp_Dir constructor throw, which ends as
                    // UnknownError.
                    vec = new gp_Vec(m_StartTangent.Y(), -m_StartTangent.X(), 0d);
                    gp_Ax1 Axis = new gp_Ax1(m_OriginalPoints[0], new gp_Dir(vec));

                    // mirror points and insert them at the beginning
                    List<gp_Pnt> TmpPoints = new List<gp_Pnt>();
                    for (int i = 1; i <= m_StartOffset; i++)
                    {
                        // Inserting at index 0 reverses the order, so the padding runs outward
                        // from the start point: the first mirrored neighbour ends up next to point
                        // 0.
                        TmpPoints.Insert(0, m_OriginalPoints[i].Mirrored(Axis));
                    }
                    m_OriginalPoints.InsertRange(0, TmpPoints);

                    // get new axis for mirroring
                    vec = m_EndTangent.Rotated(m_RefAxis, Math.PI / 2d).Normalized();
                    vec = new gp_Vec(m_EndTangent.Y(), -m_EndTangent.X(), 0d);
                    Axis = new gp_Ax1(m_OriginalPoints[m_OriginalPoints.Count - 1], new gp_Dir(vec));

                    // mirror points and insert them at the end
                    TmpPoints = new List<gp_Pnt>();
                    // The end padding is a point reflection through the last point, not the axis
                    // built above. It runs from the second last point back over m_StartOffset
                    // points, so the padding again moves outward.
                    for (int i = m_OriginalPoints.Count - 2; i >= m_OriginalPoints.Count - 1 - m_StartOffset; i--)
                    {
                        TmpPoints.Add(m_OriginalPoints[i].Mirrored(m_OriginalPoints[m_OriginalPoints.Count - 1]));
                    }
                    m_OriginalPoints.InsertRange(m_OriginalPoints.Count, TmpPoints);
                }

                // create faired points
                m_FairedPoints = new List<gp_Pnt>(m_OriginalPoints);

                // check if we must solve the contour in multiple steps
                // reduce points if so
                m_SubParts = 1;
                if (m_FairedPoints.Count > m_NumberOfEquations)
                {
                    // Example: 900 padded points with 400 equations give 3 sub-parts of 300 points
                    // each; the remainder from integer division is picked up by the last,
                    // open-ended sub-part.
                    m_SubParts = (int)Math.Ceiling((double)m_FairedPoints.Count / (double)(m_NumberOfEquations));
                    m_NumberOfEquations = (int)(m_FairedPoints.Count / m_SubParts);
                }


                // fair contour in sub-parts
                for (int i = 0; i < m_SubParts; i++)
                {
                    // set temporary points
                    if (i == 0 && m_SubParts > 1)
                    {
                        // first point especailly for closed contour
                        m_TmpPoints = new List<gp_Pnt>(m_FairedPoints.GetRange(i, m_NumberOfEquations + m_StartOffset));
                        // The first sub-part has overlap only on its right side because it starts
                        // at index 0 and cannot reach back by m_StartOffset.
                        m_TmpOriginalPoints = new List<gp_Pnt>(m_OriginalPoints.GetRange(i, m_NumberOfEquations + m_StartOffset));
                    }
                    else if ((i + 1) * m_NumberOfEquations + 2 * m_StartOffset < m_FairedPoints.Count)
                    {
                        // sub step with 2 times start offset
                        m_TmpPoints = new List<gp_Pnt>(m_FairedPoints.GetRange(i * m_NumberOfEquations - m_StartOffset, m_NumberOfEquations + 2 * m_StartOffset));
                        // Middle sub-parts take m_StartOffset extra points on both sides, so each
                        // window is faired with neighbours that keep its ends smooth.
                        m_TmpOriginalPoints = new List<gp_Pnt>(m_OriginalPoints.GetRange(i * m_NumberOfEquations - m_StartOffset, m_NumberOfEquations + 2 * m_StartOffset));
                    }
                    else if (i == 0)
                    {
                        // use the whole set of points
                        m_TmpPoints = new List<gp_Pnt>(m_FairedPoints.GetRange(0, m_FairedPoints.Count));
                        // This branch is reached only with a single sub-part, so the whole padded
                        // list is solved at once.
                        m_TmpOriginalPoints = new List<gp_Pnt>(m_OriginalPoints.GetRange(i, m_FairedPoints.Count));
                    }
                    else
                    {
                        // sub step only with one start offset
                        m_TmpPoints = new List<gp_Pnt>(m_FairedPoints.GetRange(i * m_NumberOfEquations - m_StartOffset, m_FairedPoints.Count - i * m_NumberOfEquations + m_StartOffset));
                        m_TmpOriginalPoints = new List<gp_Pnt>(m_OriginalPoints.GetRange(i * m_NumberOfEquations - m_StartOffset, m_FairedPoints.Count - i * m_NumberOfEquations + m_StartOffset));
                    }
                    // initializing iteration steps
                    m_N = m_TmpPoints.Count - 1;
                    m_IterationStep = 0;

                    // main loop
                    while (m_IterationStep < m_MaxIterations)
                    {
                        // compute tangents
                        computeTangents();

                        // if no error occured in computing
                        if (m_Error == ErrorTypes.NoError)
                        {

                            // start fairing
                            fairing();
                        }
                        else
                        {
                            // Leaving here skips the offset removal and the displacement
                            // calculation, so FairedPoints still holds the padded list and
                            // DisplacementDistances stays null. Callers must check Error.
                            return;
                        }

                        m_IterationStep++;
                    }

                    // main copy back        
                    for (int j = 0; j < m_TmpPoints.Count; j++)
                    {
                        // Only the window core is copied back. The overlap regions are skipped by
                        // moving j ahead, so neighbouring windows do not overwrite each other's
                        // faired points.
                        if (i == 0)
                        {
                            // first step
                            m_FairedPoints[i * m_NumberOfEquations + j] = m_TmpPoints[j].MakeCopy();

                            // this is important for the closed contours
                            if (j == m_TmpPoints.Count - m_StartOffset - 1 && m_SubParts > 1)
                            {
                                j += m_StartOffset;
                            }
                        }
                        else
                        {
                            // error on first step so skip it
                            if (j == 0)
                            {
                                // The first m_StartOffset points of a later window only overlap
                                // the previous window, so copying starts after them, at index i *
                                // m_NumberOfEquations in the full list.
                                j = m_StartOffset;
                            }

                            // error on last step so skip the last ones
                            m_FairedPoints[i * m_NumberOfEquations + j - m_StartOffset] = m_TmpPoints[j].MakeCopy();
                            if (i != m_SubParts - 1 && j == m_TmpPoints.Count - m_StartOffset - 1)
                            {
                                j += m_StartOffset;
                            }
                        }
                    }
                }

                // remove start offset
                if (m_TypeOfContour == TypeOfContourEnum.SmallClosedContour || m_TypeOfContour == TypeOfContourEnum.LargeClosedContour)
                {
                    // for closed contours
                    for (int i = 0; i < m_StartOffset / 2; i++)
                    {
                        // For closed contours the first m_StartOffset / 2 points are taken from
                        // the faired copies at the end, which were faired with neighbours on both
                        // sides. This keeps the seam smooth.
                        m_FairedPoints[i] = m_FairedPoints[m_FairedPoints.Count - 1 - m_StartOffset + i].MakeCopy();
                    }
                    m_FairedPoints.RemoveRange(m_FairedPoints.Count - m_StartOffset, m_StartOffset);
                    m_OriginalPoints.RemoveRange(m_OriginalPoints.Count - m_StartOffset, m_StartOffset);
                }
                else
                {
                    // open contour
                    m_FairedPoints.RemoveRange(0, m_StartOffset);
                    m_FairedPoints.RemoveRange(m_FairedPoints.Count - m_StartOffset, m_StartOffset);
                    m_OriginalPoints.RemoveRange(0, m_StartOffset);
                    m_OriginalPoints.RemoveRange(m_OriginalPoints.Count - m_StartOffset, m_StartOffset);
                    // The faired list is reassigned to the original end points, so open contours
                    // keep their end points exactly.
                    m_FairedPoints[0] = m_OriginalPoints[0];
                    m_FairedPoints[m_FairedPoints.Count - 1] = m_OriginalPoints[m_OriginalPoints.Count - 1];
                }

                // calculate displacement distances
                calculateDisplacementDistances();
            }
            catch
            {
                // Any exception, including index errors from too few points, is reported only
                // through Error. No partial result is rolled back.
                m_Error = ErrorTypes.UnknownError;
            }
        }

        /// <summary>
        /// Computes the tangents for the current points
        /// </summary>
        /// <returns></returns>
        private bool computeTangents()
        {
            // initialization of lists
            m_Alpha = new List<double>();
            m_Beta = new List<double>();

            // collections
            Collections.gpToolCollection gpToolCollection = new Collections.gpToolCollection();
            Collections.GeomAdaptorToolCollection GeomAdaptorToolCollection = new Collections.GeomAdaptorToolCollection();

            // calculates chords and other informations 
            m_Length = new List<double>();
            // The dummy 0 at index 0 makes m_Length[i] the length of the chord that ends at point
            // i, which is the 1-based indexing the matrix assembly relies on.
            m_Length.Add(0d);
            m_Chords = new List<gp_Vec>();
            for (int i = 0; i < m_N; i++)
            {
                m_Length.Add(m_TmpPoints[i].Distance(m_TmpPoints[i + 1]));
                m_Chords.Add(new gp_Vec(m_TmpPoints[i], m_TmpPoints[i + 1]).Normalized());
            }

            // calculate Thetas
            m_Theta = new List<double>();
            // m_Theta[i] is the signed turn from chord i-1 to chord i about +Z. Index 0 is a
            // placeholder, so angles line up with point indices.
            m_Theta.Add(0d);
            for (int i = 0; i < m_N - 1; i++)
            {
                m_Theta.Add(m_Chords[i].AngleWithRef(m_Chords[i + 1], m_RefVec));
            }

            // start calculating tangents
            m_Tangents = new List<gp_Vec>();

            // first tangent if open contour
            if (m_TypeOfContour == TypeOfContourEnum.OpenContour || m_TypeOfContour == TypeOfContourEnum.SmallClosedContour)
            {
                // first tanget 
                m_Tangents.Add(m_StartTangent);
            }

            for (int i = 1; i < m_N; i++)
            {
                m_Tangents.Add(new gp_Vec());
            }

            // last tangent if open contour
            if (m_TypeOfContour == TypeOfContourEnum.OpenContour || m_TypeOfContour == TypeOfContourEnum.SmallClosedContour)
            {
                // last tangent if open contour
                m_Tangents.Add(m_EndTangent);
            }
            else
            {
                // special case - closed contour
                gp_Vec RefVec = new gp_Vec(0d, 0d, 1d);
                gp_Ax1 RefAxis = new gp_Ax1(new gp_Pnt(), new gp_Dir(0d, 0d, 1d));
                // For large closed contours the end tangents come from the chords themselves. The
                // first tangent is the first chord turned back by the first theta; the last
                // tangent is the last chord turned by half of the last theta.
                m_Tangents.Insert(0, m_Chords[0].Rotated(RefAxis, -m_Chords[0].AngleWithRef(m_Chords[1], RefVec)).Normalized() / 2.0);
                m_Tangents.Insert(m_Tangents.Count, m_Chords[m_Chords.Count - 1].Rotated(RefAxis, m_Chords[m_Chords.Count - 2].AngleWithRef(m_Chords[m_Chords.Count - 1], RefVec) / 2.0).Normalized());
            }

            // second helping variable
            m_Alpha = new List<double>();
            // NaN fills index 0 so that alpha and beta use 1-based chord indices. Only alpha[1]
            // and beta[m_N] are fixed by the end tangents; the interior values are solved for.
            m_Alpha.Add(double.NaN);
            m_Beta = new List<double>();
            m_Beta.Add(double.NaN);
            for (int i = 1; i <= m_N; i++)
            {
                // add alpha
                if (i == 1)
                {
                    m_Alpha.Add(m_Tangents[0].AngleWithRef(m_Chords[0], m_RefVec));
                }
                else
                {
                    m_Alpha.Add(0.0);
                }

                // add beta
                if (i == m_N)
                {
                    m_Beta.Add(m_Chords[m_N - 1].AngleWithRef(m_Tangents[m_N], m_RefVec));
                }
                else
                {
                    m_Beta.Add(0.0);
                }
            }

            // calculate new alphas
            math_Matrix A = new math_Matrix(0, m_N - 2, 0, m_N - 2);
            math_Vector H = new math_Vector(0, m_N - 2);
            double p = 1.5;
            int t = 2;
            math_Vector Tmp = new math_Vector(0, 0);
            for (int i = 0; i <= m_N - 2; i++)
            {
                // create matrix
                // Row 0 has no left neighbour: its alpha[1] term is on the right-hand side.
                if (t > 2)
                {
                    math_Matrix Ma = new math_Matrix(0, 0, 0, 0, p / m_Length[t - 1]);
                    A.Set(i, i, t - 3, t - 3, Ma);
                }
                math_Matrix Mb = new math_Matrix(0, 0, 0, 0, (p + 1) / m_Length[t - 1] + (p + 1) / m_Length[t]);
                A.Set(i, i, t - 2, t - 2, Mb);
                if (t < m_N)
                {
                    math_Matrix Mc = new math_Matrix(0, 0, 0, 0, p / m_Length[t]);
                    A.Set(i, i, t - 1, t - 1, Mc);
                }
                if (t < m_N)
                {
                    if (t == 2)
                    {
                        // The first row moves the known term from the fixed start angle alpha[1]
                        // to the right-hand side.
                        Tmp = new math_Vector(0, 0, (p + 1) / m_Length[t - 1] * m_Theta[t - 1] + p / m_Length[t] * m_Theta[t] - p / m_Length[t - 1] * m_Alpha[t - 1]);
                    }
                    else
                    {
                        Tmp = new math_Vector(0, 0, (p + 1) / m_Length[t - 1] * m_Theta[t - 1] + p / m_Length[t] * m_Theta[t]);
                    }
                }
                else
                {
                    // The last row uses the known end angle beta[m_N] on the right-hand side.
                    Tmp = new math_Vector(0, 0, (p + 1) / m_Length[t - 1] * m_Theta[t - 1] + p / m_Length[t] * m_Beta[t] / 2.0);
                }
                H.Set(t - 2, t - 2, Tmp);
                t++;
            }

            // gauss algorithm
            math_Gauss GaussObject = new math_Gauss(A);
            try
            {
                // A.Inverse() is used only to detect a singular matrix through its exception. The
                // solve below works through the Gauss object built from A before this call.
                A.Inverse();
            }
            catch
            {
                // matrix might be singular
                m_Error = ErrorTypes.NonRegularMatrix;
                return false;
            }

            GaussObject.Solve(ref H);

            if (GaussObject.IsDone())
            {
                // Get the values
                for (int i = H.Lower(); i <= H.Upper(); i++)
                {
                    m_Alpha[i + 2] = H.Value(i);
                }
                for (int i = 1; i < m_N; i++)
                {
                    // Each chord's turn splits as theta = alpha + beta, so beta follows from the
                    // solved alpha of the next chord.
                    m_Beta[i] = m_Theta[i] - m_Alpha[i + 1];
                }

                // Get the corresponding tangents
                for (int i = 1; i < m_N; i++)
                {
                    // The tangent at point i is the incoming chord turned by beta[i] about +Z.
                    m_Tangents[i] = new gp_Vec(m_TmpPoints[i - 1], m_TmpPoints[i]).Rotated(new gp_Ax1(new gp_Pnt(), new gp_Dir(m_RefVec)), m_Beta[i]).Normalized();
                }

                // write values
                if (m_WriteFiles == true)
                {
                    // write alpha, beta and theta
                    if (m_IterationStep == 0)
                    {
                        using (System.IO.StreamWriter swf = new System.IO.StreamWriter("C:/alpha.txt"))
                        {
                            for (int i = 0; i < m_Alpha.Count - 1; i++)
                            {
                                swf.WriteLine(m_Alpha[i].ToString() + "\t" + m_Beta[i] + "\t" + m_Theta[i]);
                            }
                        }
                    }

                    // write curvatures
                    if (m_IterationStep == 0 || m_IterationStep == m_MaxIterations - 1)
                    {
                        // create helping variables
                        double KI = 0, KJ = 0;
                        List<double> k = new List<double>();

                        for (int I = 0; I < m_N; I++)
                        {
                            if (m_Alpha[I] * m_Beta[I] >= 0
                                || m_Alpha[I + 1] * m_Beta[I + 1] >= 0)
                            {
                                // new = i * (i + j) / j or ... 
                                if (I > 0)
                                {
                                    // This estimates curvature from the arc through the chord
                                    // angles. It divides by alpha and beta, so a zero angle gives
                                    // an infinite value or NaN. The values are only written to the
                                    // debug files.
                                    KJ = (m_Alpha[I] + m_Beta[I]) * m_Beta[I] / (m_Length[I] * m_Alpha[I]);
                                }
                                if (I < m_N)
                                {
                                    KI = (m_Alpha[I + 1] + m_Beta[I + 1]) * m_Alpha[I + 1] / (m_Length[I + 1] * m_Beta[I + 1]);
                                }
                            }
                            else
                            {
                                // the sitation A.signe * B.signe < 0
                                if (I > 0)
                                {
                                    KJ = 2 * m_Beta[I] / m_Length[I];
                                }
                                if (I < m_N)
                                {
                                    KI = 2 * m_Alpha[I + 1] / m_Length[I + 1];
                                }
                            }

                            if (I == 0)
                            {
                                // first point
                                k.Add(KI);
                            }
                            else if (I == m_N)
                            {
                                // last point
                                k.Add(KJ);
                            }
                            else
                            {
                                // centered point
                                k.Add((KJ + KI) / 2.0);
                            }
                        }

                        // write k values
                        if (m_IterationStep == 0)
                        {
                            using (System.IO.StreamWriter swf = new System.IO.StreamWriter("C:/k_before.txt"))
                            {
                                for (int i = 0; i < k.Count - 1; i++)
                                {
                                    swf.WriteLine(k[i]);
                                }
                            }
                        }
                        else
                        {
                            using (System.IO.StreamWriter swf = new System.IO.StreamWriter("C:/k_after.txt"))
                            {
                                for (int i = 0; i < k.Count - 1; i++)
                                {
                                    swf.WriteLine(k[i]);
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // solving failed
                m_Error = ErrorTypes.GaussCalculationFailed;

                // write files for debugging
                if (m_WriteFiles == true)
                {
                    using (System.IO.StreamWriter swf = new System.IO.StreamWriter("C:/M.txt"))
                    {
                        for (int I = A.LowerRow(); I <= A.UpperRow(); I++)
                        {
                            for (int J = A.LowerCol(); J <= A.UpperCol(); J++)
                            {
                                swf.Write(A.Value(I, J).ToString() + "\t");
                            }
                            swf.Write("\r\n");
                        }
                    }
                    using (System.IO.StreamWriter swf = new System.IO.StreamWriter("C:/H.txt"))
                    {
                        for (int I = H.Lower(); I <= H.Upper(); I++)
                        {
                            swf.WriteLine(H.Value(I).ToString());
                        }
                    }
                }

                // stop algorithm
                return false;
            }

            // clean up
            try
            {
                // Disposal errors are swallowed because the results have already been copied into
                // managed lists.
                A.Dispose();
                H.Dispose();
            }
            catch
            {
            }

            return true;
        }

        /// <summary>
        /// The real fairing algorithm
        /// </summary>
        private void fairing()
        {
            double Delta1, Delta2;
            // This relaxation factor scales each correction, so only DeltaMin / 2 = 0.1 of the
            // Laplacian-like difference is applied per pass.
            double DeltaMin = 0.2;
            double NewAlpha = 0;
            double Distance, DistanceMin, DistanceMax;

            // create k values
            List<double> MaxK = new List<double>();
            for (int I = 2; I < m_Alpha.Count - 1; I++)
            {
                // The arc-based weights are used only when alpha and beta have the same sign on
                // all three neighbouring chords. Otherwise plain length ratios are used, so an
                // inflection does not divide by a near-zero sum.
                if (m_Alpha[I - 1] * m_Beta[I - 1] >= 0
                    && m_Alpha[I] * m_Beta[I] >= 0
                    && m_Alpha[I + 1] * m_Beta[I + 1] >= 0)
                {
                    Delta1 = (m_Alpha[I - 1] + m_Beta[I - 1]) * m_Beta[I] / ((m_Alpha[I] + m_Beta[I]) * m_Beta[I - 1] * (m_Length[I] / m_Length[I - 1]));
                    Delta2 = (m_Alpha[I + 1] + m_Beta[I + 1]) * m_Beta[I] / ((m_Alpha[I] + m_Beta[I]) * m_Beta[I + 1] * (m_Length[I] / m_Length[I + 1]));
                    MaxK.Add((m_Alpha[I + 1] + m_Beta[I + 1]) * m_Alpha[I + 1] / (m_Length[I + 1] * m_Beta[I + 1]));
                }
                else
                {
                    Delta1 = m_Length[I] / m_Length[I - 1];
                    Delta2 = m_Length[I] / m_Length[I + 1];
                    MaxK.Add(2 * m_Alpha[I + 1] / m_Length[I + 1]);
                }

                // get new alpha
                NewAlpha = m_Alpha[I] + (Delta1 * m_Alpha[I - 1] + Delta2 * m_Alpha[I + 1] - 2 * m_Alpha[I]) * DeltaMin / 2.0;

                // get ideal displacement
                Distance = m_Length[I] * (Math.Cos(m_Alpha[I]) * Math.Tan(NewAlpha) - Math.Sin(m_Alpha[I]));

                gp_Ax1 Axix1 = new gp_Ax1(m_TmpPoints[I - 1], new gp_Dir(m_RefVec));

                gp_Vec chord1 = new gp_Vec(m_TmpOriginalPoints[I - 1], m_TmpPoints[I - 1]);
                gp_Vec orthogonal = m_Tangents[I - 1].Rotated(Axix1, -Math.PI / 2.0).Normalized();

                // This solves |c + d*n| = m_Accuracy for d, where c is the point's current drift
                // from its original position and n is the unit normal. Any d in [DistanceMin,
                // DistanceMax] keeps the point inside the tolerance circle. If the drift already
                // exceeds the tolerance across the normal, the root is NaN, both comparisons fail,
                // and the unclamped Distance is used.
                double tmp = Math.Sqrt(Math.Pow(chord1.Dot(orthogonal), 2.0) - chord1.Dot(chord1) + Math.Pow(m_Accuracy, 2.0));

                DistanceMin = -chord1.Dot(orthogonal) - tmp;
                DistanceMax = -chord1.Dot(orthogonal) + tmp;

                // calculate displacement
                if (Distance < DistanceMin)
                {
                    Distance = DistanceMin;
                }
                else if (Distance > DistanceMax)
                {
                    Distance = DistanceMax;
                }

                // change point
                m_TmpPoints[I - 1] = m_TmpPoints[I - 1].Translated(orthogonal.Multiplied(Distance));

                // new alpha
                m_Alpha[I] = NewAlpha;
            }

            // write new curvatures
            if (m_WriteFiles == true)
            {
                if (m_IterationStep == 0)
                {
                    using (System.IO.StreamWriter swf = new System.IO.StreamWriter("C:/k_before.txt"))
                    {
                        for (int I = 0; I < MaxK.Count - 1; I++)
                        {
                            swf.WriteLine(MaxK[I]);
                        }
                    }
                }
                else
                {
                    using (System.IO.StreamWriter swf = new System.IO.StreamWriter("C:/k_after.txt"))
                    {
                        for (int I = 0; I < MaxK.Count - 1; I++)
                        {
                            swf.WriteLine(MaxK[I]);
                        }
                    }
                    using (System.IO.StreamWriter swf = new System.IO.StreamWriter("C:/corr.txt"))
                    {
                        for (int I = 0; I < m_TmpPoints.Count; I++)
                        {
                            swf.WriteLine(m_TmpPoints[I].X().ToString() + "\t" + m_TmpPoints[I].Y().ToString());
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Gives one distance per original point, index for index. It assumes both lists have the
        /// same length after the padding is removed.
        /// </summary>
        private void calculateDisplacementDistances()
        {
            m_DisplacementDistances = new List<double>();
            for (int I = 0; I < m_OriginalPoints.Count; I++)
            {
                m_DisplacementDistances.Add(m_OriginalPoints[I].Distance(m_FairedPoints[I]));
            }
        }
    }
}
