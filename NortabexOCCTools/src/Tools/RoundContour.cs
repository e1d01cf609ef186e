/*
 * Adjusts a contour so that its curvature respects a rounding radius, in stages that Round runs
 * after construction. PrepareContour copies the input, filters it to lines, arcs and B-splines,
 * sorts it, checks closed contours for gaps and orients it by compensation side.
 * ReplaceTooStrongCurvaturesWithArcs then rebuilds over-tight parts, its output is sorted and
 * oriented again, and RoundInnerCorners rounds the corners of that result. An error from any stage
 * lands in Error and stops the later stages. Comparisons with the raw contour are built lazily, on
 * the first read of either comparison property.
 */
using System;
using System.Collections.Generic;

using gp;
using GeomAbs;
using GeomAdaptor;

using Nortabex.OCCTools.Collections;

namespace Nortabex.OCCTools.Tools
{
    public class RoundContour
    {
        // Settings
            private Settings m_Settings = new Settings();

        // The tool collection
            private GeomAdaptorToolCollection m_ToolColl = new GeomAdaptorToolCollection();

        // Dimensions
            private double m_RoundingRadius;

        // Compensation
            private bool m_CompensationRight;

        // Typ of the contour
            private TypeOfContour m_TypeOfContour;

        // Raw contour
            private List<GeomAdaptor_Curve> m_RawContour;

        // Contour after arc replacing
            private List<GeomAdaptor_Curve> m_ContourAfterArcReplacing;
        
        // Compensated contour
            private List<GeomAdaptor_Curve> m_RoundedContour;

        // Contour for internal calculations
            private List<GeomAdaptor_Curve> m_TmpContour;

        // Contour for rounding inner corners
        private List<GeomAdaptor_Curve> m_PreRoundedContour;

        // Internal data
            bool m_ModificationDone;
            /// <summary>
            /// When set, Round stops after the curvature replacement if that changed anything. That
            /// call then does not assign RoundedContour, and the result is in PreRoundedContour.
            /// </summary>
            bool m_BreakAfterFirstModification;

        // Too strong curvature parts
            private List<GeomAdaptor_Curve> m_TooStrongCurvatureParts;

        // Comparisons
            private List<Comparison> m_ComparisonsNormalToRaw;
            private List<Comparison> m_ComparisonsNormalToRounding;

        // State variable(s)
            private bool m_ComparisonDone;
            /// <summary>
            /// Round does not reset this, so an error from an earlier call remains and blocks every
            /// stage of later calls.
            /// </summary>
            private RoundingError m_Error;

        #region Constructor
        /// <summary>
        /// Only stores the inputs; nothing is computed until Round is called. The radius is stored
        /// as its absolute value here, so -3 and 3 behave alike.
        /// </summary>
        public RoundContour(List<GeomAdaptor_Curve> RawContour, double RoundingRadius, bool CompensationRight, TypeOfContour Type)
        {
            // Save the date
                m_RawContour = RawContour;
                m_RoundingRadius = Math.Abs(RoundingRadius);
                m_CompensationRight = CompensationRight;
                m_TypeOfContour = Type;
        }
        #endregion
        
        #region Public properties

            public Settings Settings
            {
                get { return m_Settings; }
            }

            #region Raw contour
            public List<GeomAdaptor_Curve> RawCountur
            {
                get { return m_RawContour; }
                set { m_RawContour = value; }
            }
            #endregion

            #region Rounding radius
            public double RoundingRadius
            {
                get { return m_RoundingRadius; }
                // The setter stores the value as given, without the Math.Abs applied in the
                // constructor.
                set { m_RoundingRadius = value; }
            }
            #endregion

            #region Compensation right
            public bool CompensationRight
            {
                get { return m_CompensationRight; }
                set { m_CompensationRight = value; }
            }
            #endregion

            #region Type
            public TypeOfContour Type
            {
                get { return m_TypeOfContour; }
                set { m_TypeOfContour = value; }
            }
            #endregion

            #region Rounded contour
            /// <summary>
            /// Refers to the replacer's own list and is assigned only when the replacement changed
            /// something.
            /// </summary>
            public List<GeomAdaptor_Curve> TooStrongCurvatureParts
            {
                get { return m_TooStrongCurvatureParts; }
            }
            /// <summary>
            /// Input for the inner-corner rounding. It is the replacer's output, sorted and
            /// oriented again, when that stage changed something, and otherwise the prepared
            /// working copy.
            /// </summary>
            public List<GeomAdaptor_Curve> PreRoundedContour
            {
                get { return m_PreRoundedContour; }
            }
            /// <summary>
            /// With right compensation, the RoundInnerCorners result passes through ChangeDirection
            /// before it is stored here.
            /// </summary>
            public List<GeomAdaptor_Curve> RoundedContour
            {
                get { return m_RoundedContour; }
            }
            #endregion

            #region Comparisns
                public List<Comparison> ComparisonsNormalToRaw
                {
                    // The first read of either comparison property builds both lists. Later reads
                    // return the same lists, even after another Round.
                    get
                    {
                        if (!m_ComparisonDone)
                        {
                            this.CompareRoundings();
                        }
                        return m_ComparisonsNormalToRaw;
                    }
                }
                public List<Comparison> ComparisonsNormalToRounding
                {
                    get
                    {
                        if (!m_ComparisonDone)
                        {
                            this.CompareRoundings();
                        }
                        return m_ComparisonsNormalToRounding;
                    }
                }
            #endregion

            #region Modification
                public bool ModificationDone
                {
                    get { return m_ModificationDone; }
                }
            #endregion

            public bool BreakAfterFirstModification
            {
                get { return m_BreakAfterFirstModification; }
                set { m_BreakAfterFirstModification = value; }
            }

            #region State variable(s)
                public RoundingError Error
                {
                    get { return m_Error; }
                }
            #endregion

        #endregion

        #region Public methods

            #region Round
                /// <summary>
                /// Each stage runs only while m_Error is still NoError. ModificationDone ends up
                /// true if either the curvature replacement or the inner-corner rounding changed
                /// something.
                /// </summary>
                public void Round()
                {
                    // Prepare che method
                        this.PrepareContour();

                    // Execute the algorithms, if there was no error while preparing the contour
                    if (m_Error == RoundingError.NoError)
                    {
                        // State variable(s)
                            // First set this property to true. If a rounding is not necessary
                            // the raw contour can be used.
                                m_ModificationDone = true;

                        // First of all, the too strong curvatures must be replaced
                            ReplaceTooStrongCurvaturesWithArcs replaceTooStrongCurvaturesWithArcs
                                = new ReplaceTooStrongCurvaturesWithArcs(m_TmpContour, m_RoundingRadius, m_TypeOfContour);

                        // The replacer receives the prepared copy, so its RawContour is that
                        // sorted, oriented list rather than m_RawContour.
                        if (replaceTooStrongCurvaturesWithArcs.Error == ReplaceTooStrongCurvaturesWithArcs.ReplacingError.NoError)
                        {
                            // State variable(s)
                                m_ModificationDone = replaceTooStrongCurvaturesWithArcs.ModificationDone;

                            if (m_ModificationDone)
                            {
                                // Sorting algorithm to eleminate errors made by rounding splines
                                    SortContour sorting = new SortContour(replaceTooStrongCurvaturesWithArcs.ModifiedContour, m_TypeOfContour);
                                    // The orientation below repeats PrepareContour's rule: closed
                                    // contours go CW about the origin for left compensation and
                                    // CCW for right, and open contours are reversed for right
                                    // compensation.
                                    m_PreRoundedContour = sorting.SortedContour;

                                // Sort the contour right
                                if (m_TypeOfContour == TypeOfContour.Closed && !m_CompensationRight)
                                    m_PreRoundedContour = m_ToolColl.SetDirection(m_PreRoundedContour, new gp_Pnt(0.0, 0.0, 0.0), Direction.CW);

                                else if (m_TypeOfContour == TypeOfContour.Closed && m_CompensationRight)
                                    m_PreRoundedContour = m_ToolColl.SetDirection(m_PreRoundedContour, new gp_Pnt(0.0, 0.0, 0.0), Direction.CCW);

                                else if (m_TypeOfContour == TypeOfContour.Open && m_CompensationRight)
                                    m_PreRoundedContour = m_ToolColl.ChangeDirection(m_PreRoundedContour);

                                // A gap after re-sorting fails the rounding, yet the replaced
                                // parts and the modified contour are still copied below.
                                if (m_TypeOfContour == TypeOfContour.Closed && sorting.HasGaps)
                                {
                                    m_Error = RoundingError.RoundingFailed;
                                }

                                // Copy tmp results
                                    m_TooStrongCurvatureParts = replaceTooStrongCurvaturesWithArcs.TooStrongCurvatureParts;
                                    m_ContourAfterArcReplacing = replaceTooStrongCurvaturesWithArcs.ModifiedContour;
                            }
                            else
                            {
                                // Without changes, the prepared working copy goes on to the
                                // inner-corner stage.
                                m_PreRoundedContour = replaceTooStrongCurvaturesWithArcs.RawContour;
                            }
                        }
                        else if (replaceTooStrongCurvaturesWithArcs.Error == ReplaceTooStrongCurvaturesWithArcs.ReplacingError.RoundingSplinesFailed)
                        {
                            m_Error = RoundingError.RoundingSplinesFailed;
                        }


                         
                        // Execute the rounding of inner edges
                            if (m_Error == RoundingError.NoError)
                            {
                                // Skip the rounding, if BreakAfterFirstModification is set and at least one modification
                                // was done by the too strong curvature method
                                if (!m_BreakAfterFirstModification || !m_ModificationDone)
                                {
                                    // Execute the algorithm
                                        RoundInnerCorners roundInnerCornersTemp = new RoundInnerCorners(m_PreRoundedContour, m_TypeOfContour, m_RoundingRadius);
                                        roundInnerCornersTemp.Round();

                                    if (roundInnerCornersTemp.Error == RoundInnerCorners.RoundingError.NoError)
                                    {
                                        if (m_CompensationRight)
                                        {
                                            m_RoundedContour = new Collections.GeomAdaptorToolCollection().ChangeDirection(roundInnerCornersTemp.RoundedContour);
                                        }
                                        else
                                        {
                                            m_RoundedContour = roundInnerCornersTemp.RoundedContour;
                                        }
                                    }
                                    else if (roundInnerCornersTemp.Error == RoundInnerCorners.RoundingError.RoundingFailed)
                                    {
                                        m_Error = RoundingError.RoundingFailed;
                                    }

                                    // State variable(s)
                                        if (!m_ModificationDone)
                                        {
                                            // A modification from the replacement stage is kept;
                                            // otherwise the inner-corner stage decides the flag.
                                            m_ModificationDone = roundInnerCornersTemp.ModificationDone;
                                        }
                                }
                            }
                    }
                }
            #endregion

        #endregion

        #region Private methods

            #region Prepare contour
                /// <summary>
                /// When a closed contour has gaps, this sets ContourNotClosed and returns early,
                /// leaving m_TmpContour sorted but not oriented. Open contours are never checked
                /// for gaps here.
                /// </summary>
                private void PrepareContour()
                {
                    // Copy the raw contour
                        m_TmpContour = new List<GeomAdaptor_Curve>(m_RawContour);

                    // Filter the curves for use in this method
                        m_TmpContour = m_ToolColl.Filter(m_TmpContour, new List<GeomAbs_CurveType>() { GeomAbs_CurveType.GeomAbs_Line,
                             GeomAbs_CurveType.GeomAbs_Circle, GeomAbs_CurveType.GeomAbs_BSplineCurve});

                    if (m_TypeOfContour == TypeOfContour.Closed)
                    {
                        // Sort the edges
                            SortContour sorting = new SortContour(m_TmpContour, m_TypeOfContour);
                            m_TmpContour = sorting.SortedContour;

                        // Checking for gaps
                            if (sorting.HasGaps)
                            {
                                m_Error = RoundingError.ContourNotClosed;
                                return;
                            }

                        // Sort the contour left or right
                        if (m_CompensationRight)
                            m_TmpContour = m_ToolColl.SetDirection(m_TmpContour, new gp_Pnt(0.0, 0.0, 0.0), Direction.CCW);
                        else
                            m_TmpContour = m_ToolColl.SetDirection(m_TmpContour, new gp_Pnt(0.0, 0.0, 0.0), Direction.CW);
                    }
                    else
                    {
                        // Sort the edges
                            SortContour sorting = new SortContour(m_TmpContour, m_TypeOfContour);
                            m_TmpContour = sorting.SortedContour;

                        // Sort the contour left or right
                        if (m_CompensationRight)
                            m_TmpContour = m_ToolColl.ChangeDirection(m_TmpContour);
                    }
                }
            #endregion

            #region Compare curves
                /// <summary>
                /// Both comparisons use whatever m_RoundedContour holds at first access, which is
                /// still unassigned before Round or when the inner-corner stage was skipped.
                /// </summary>
                private void CompareRoundings()
                {
                    // Setup member(s)
                    m_ComparisonsNormalToRaw = new List<Comparison>();
                    m_ComparisonsNormalToRounding = new List<Comparison>();

                    // Execute comparison
                        m_ComparisonsNormalToRaw.Add(new Comparison(m_RawContour, m_RoundedContour, m_Settings.DrawingPlane, 100));
                        m_ComparisonsNormalToRounding.Add(new Comparison(m_RoundedContour, m_RawContour, m_Settings.DrawingPlane, 100));

                    // State variable(s)
                        m_ComparisonDone = true;
                }
            #endregion

        #endregion

        #region Enums
        /// <summary>
        /// ContourNotClosed comes from PrepareContour and RoundingSplinesFailed from the
        /// replacement stage. RoundingFailed comes from gaps after re-sorting or from
        /// RoundInnerCorners.
        /// </summary>
        public enum RoundingError
        {
            NoError,
            ContourNotClosed,
            RoundingSplinesFailed,
            RoundingFailed,
        }
        #endregion
    }
}
