/*
 * Orders a list of curves end to end into a chain and records where the chain is broken. The
 * constructor stores the curves and runs sort at once, so HasGaps, GapPoints and SortedContour are
 * ready right after construction. sort asks buildSorting for every curve end ranked by its
 * distance from one fixed point, and walks from end to end to grow series of touching curves. It
 * then hands the series to connectSeries to join them and record gaps, and orients the result by
 * contour type. Every point comparison uses the tolerance from one Settings instance.
 */
using System.Collections.Generic;
using System;
using gp;
using Nortabex.ToolCollection.TCMath;
using Nortabex.OCCTools.Collections;
using GeomAdaptor;
using Adaptor3d;

namespace Nortabex.OCCTools.Tools
{
    /// <summary>
    /// Results are computed once, in the constructor, and not recomputed later; the input list is
    /// kept by reference and read only by buildSorting.
    /// </summary>
    public class SortContour
    {
        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="contour"></param>
        /// <param name="type"></param>
        public SortContour(List<GeomAdaptor_Curve> contour, TypeOfContour type)
        {
            m_Contour = contour;
            m_Type = type;
            // sort must come after m_Contour and m_Type are set, because it reads both.
            sort();
        }

        /// <summary>
        /// Receive information if the contour has gaps.
        /// </summary>
        public bool HasGaps
        {
            // Becomes true only inside connectSeries, when two joined series lie farther apart
            // than the tolerance or an outer contour does not close.
            get {return m_HasGaps;}
        }

        /// <summary>
        /// Receive the coordinates where the sorted contour has a gap.
        /// </summary>
        public List<gp_Pnt> GapPoints
        {
            // Holds points in pairs, the two ends on either side of each gap. Stays null when the
            // input list is empty, since connectSeries then never runs.
            get { return m_GapPoints; }
        }

        /// <summary>
        /// Receive the sorted contour.
        /// </summary>
        public List<GeomAdaptor_Curve> SortedContour
        {
            // An empty list when the input list is empty.
            get { return m_SortedContour; }
        }

        /// <summary>
        /// Sort the contour.
        /// </summary>
        private void sort()
        {
            // Reset first so that an empty input still yields an empty, non-null SortedContour.
            m_SortedContour = new List<GeomAdaptor_Curve>();
            List<List<GeomAdaptor_Curve>> series = new List<List<GeomAdaptor_Curve>>();

            GeomAdaptorToolCollection GATCC = new GeomAdaptorToolCollection();

            if (m_Contour.Count > 0)
            {
                // build sorting (insert start and end point, curve itself, curve direction)
                Sort sorting = buildSorting();

                // Build Series of sorted curves
                List<GeomAdaptor_Curve> series1 = new List<GeomAdaptor_Curve>();

                // At the moment the sorting starts with the first curve of the contour.
                // Because the first curve has no gap at the beginning, there is a problem.
                // We can search for the first curve which has a gap at the beginning.
                // If no gap exists, the contour is closed. In this case we simply start at the
                // first point of the curve.
                int ixux = 0;
                // After sorting, the ends of a closed chain come in pairs at about the same
                // distance: entries (0,1), (2,3) and so on. The first pair whose distances differ
                // by at least the tolerance marks an end with no partner, and the walk starts
                // there. Count is even, two entries per curve, so ixux + 1 stays in range.
                while (ixux < sorting.SortedDatas.Count)
                {
                    if (Math.Abs(sorting.SortedDatas[ixux] - sorting.SortedDatas[ixux + 1]) >= m_Settings.Tolerance)
                    {
                        break;
                    }
                    ixux += 2;
                }
                // No mismatched pair was found, so the contour is taken as closed and the walk
                // starts at entry 0.
                if (ixux >= sorting.SortedDatas.Count) { ixux = 0; }

                // even PNT1 is PNT2 at the starting point we search internally for PNT1 == PNT 2
                // or PNT2 == PNT1
                double distance = sorting.SortedDatas[ixux];
                gp_Pnt pnt = (gp_Pnt)((List<List<object>>)sorting.SlaveDatas)[1][ixux];

                int StartIndex;
                bool blnfirst = true;
                bool blnNewProfile = false;
                int lgt = -1;
                // inewlgth starts above Count, so the loop runs at least once; afterwards it stops
                // as soon as a pass removes no entry, which keeps it from repeating when nothing
                // more can be linked.
                int inewlgth = sorting.SortedDatas.Count + 1;
                while (sorting.SortedDatas.Count > 0 && sorting.SortedDatas.Count < inewlgth)
                {
                    blnNewProfile = false;
                    inewlgth = sorting.SortedDatas.Count;
                    // On the first pass the start entry must not match itself: if it is entry 0
                    // the scan begins at 1, otherwise the inner loop below steps over ixux.
                    if (blnfirst == false) { lgt = 0; }
                    else if (ixux > 0) { lgt = 0; }
                    else { lgt = 1; }
                    // blnReset lets the first round test lgt where it stands; later rounds step
                    // past an entry that had the right distance but the wrong point.
                    bool blnReset = true;
                    while (lgt < sorting.SortedDatas.Count && !((gp_Pnt)((List<List<object>>)sorting.SlaveDatas)[1][lgt]).IsEqual(pnt, m_Settings.Tolerance))
                    {
                        if (blnReset) { }
                        else { lgt++; }
                        // Jump forward to the next entry whose distance lies within the tolerance
                        // of the current one.
                        while (lgt < sorting.SortedDatas.Count && Math.Abs(sorting.SortedDatas[lgt] - distance) > m_Settings.Tolerance)
                        {
                            lgt++;
                            if (blnfirst == true && lgt == ixux) { lgt++; }
                        }
                        blnReset = false;
                    }
                    blnfirst = false;
                    // No remaining end coincides with pnt, so the chain is broken here: the
                    // nearest remaining end, found by a full scan, becomes the new start and a new
                    // series begins.
                    if (!(lgt < sorting.SortedDatas.Count && ((gp_Pnt)((List<List<object>>)sorting.SlaveDatas)[1][lgt]).IsEqual(pnt, m_Settings.Tolerance)))
                    {
                        blnNewProfile = true;
                        double dist = double.NaN;
                        int ImDist = 0;
                        for (int i = 0; i < sorting.SortedDatas.Count; i++)
                        {
                            if (double.IsNaN(dist) || ((gp_Pnt)((List<List<object>>)sorting.SlaveDatas)[1][i]).Distance(pnt) < dist)
                            {
                                dist = ((gp_Pnt)((List<List<object>>)sorting.SlaveDatas)[1][i]).Distance(pnt);
                                ImDist = i;
                            }
                        }
                        distance = sorting.SortedDatas[ImDist];
                        pnt = (gp_Pnt)((List<List<object>>)sorting.SlaveDatas)[1][ImDist];
                        lgt = 0;
                        // lgt moves to the first entry at the new distance; the collecting loop
                        // below then searches the entries at that distance for the one at pnt.
                        while (lgt < sorting.SortedDatas.Count && Math.Abs(sorting.SortedDatas[lgt] - distance) > m_Settings.Tolerance) { lgt++; }
                        if (lgt == sorting.SortedDatas.Count) { break; }
                    }

                    // now lets collect all segments, we found at distance
                    while (Math.Abs(sorting.SortedDatas[lgt] - distance) < m_Settings.Tolerance)
                    {
                        if (((gp_Pnt)((List<List<object>>)sorting.SlaveDatas)[1][lgt]).IsEqual(pnt, m_Settings.Tolerance))
                        {
                            // A new series is opened only when the previous one already holds
                            // curves.
                            if (blnNewProfile && series1.Count > 0)
                            {
                                series.Add(series1);
                                series1 = new List<GeomAdaptor_Curve>();
                                blnNewProfile = false;
                            }
                            // A true flag means the entry is the curve's first-parameter end, so
                            // the curve already starts at pnt; a false flag means it ends there
                            // and is reversed before being added.
                            if ((bool)((List<List<object>>)sorting.SlaveDatas)[2][lgt])
                            {
                                series1.Add((GeomAdaptor_Curve)((List<List<object>>)sorting.SlaveDatas)[0][lgt]);
                            }
                            else
                            {
                                series1.Add(GATCC.ChangeDirection((GeomAdaptor_Curve)((List<List<object>>)sorting.SlaveDatas)[0][lgt]));
                            }
                            // The curve's position in the input identifies its other end among the
                            // remaining entries.
                            StartIndex = (int)((List<List<object>>)sorting.SlaveDatas)[3][lgt];
                            // The entry is removed from the distance list and from all four slave
                            // lists together, so that equal indexes keep describing the same curve
                            // end.
                            sorting.SortedDatas.RemoveAt(lgt);
                            ((List<List<object>>)sorting.SlaveDatas)[0].RemoveAt(lgt);
                            ((List<List<object>>)sorting.SlaveDatas)[1].RemoveAt(lgt);
                            ((List<List<object>>)sorting.SlaveDatas)[2].RemoveAt(lgt);
                            ((List<List<object>>)sorting.SlaveDatas)[3].RemoveAt(lgt);
                            lgt -= 1;

                            // The other end of the same curve becomes the new free end and is
                            // removed as well, so each curve is taken once. Example: a curve
                            // entered at its end point now offers its start point as pnt, and the
                            // next pass looks for a curve touching it.
                            for (int isub = 0; isub < sorting.SortedDatas.Count; isub++)
                            {
                                if ((int)((List<List<object>>)sorting.SlaveDatas)[3][isub] == StartIndex)
                                {
                                    distance = sorting.SortedDatas[isub];
                                    pnt = (gp_Pnt)((List<List<object>>)sorting.SlaveDatas)[1][isub];
                                    sorting.SortedDatas.RemoveAt(isub);
                                    ((List<List<object>>)sorting.SlaveDatas)[0].RemoveAt(isub);
                                    ((List<List<object>>)sorting.SlaveDatas)[1].RemoveAt(isub);
                                    ((List<List<object>>)sorting.SlaveDatas)[2].RemoveAt(isub);
                                    ((List<List<object>>)sorting.SlaveDatas)[3].RemoveAt(isub);
                                    lgt -= 1;
                                    break;
                                }
                            }
                            break;
                        }
                        else { lgt++; }
                        if (lgt == sorting.SortedDatas.Count) { break; }
                    }
                }
                // The series still being built is not added inside the loop, so it is added here;
                // connectSeries then joins all series, fills m_GapPoints and may set m_HasGaps.
                if (series1.Count > 0)
                {
                    series.Add(series1);
                }

                // Sort series
                m_SortedContour = connectSeries(series);

                // Change direction
                if (m_Type == TypeOfContour.Outer)
                {
                    // Outer contours go to SetOORDirection and open ones to setProfileDirection;
                    // any other type keeps the order connectSeries produced.
                    m_SortedContour = SetOORDirection(m_SortedContour);
                }
                else if (m_Type == TypeOfContour.Open)
                {
                    m_SortedContour = setProfileDirection(m_SortedContour);
                }
            }
        }

        /// <summary>
        /// Build sorting object (insert start and end point, curve itself, curve direction)
        /// </summary>
        /// <returns></returns>
        private Nortabex.ToolCollection.TCMath.Sort buildSorting()
        {
            // Five parallel lists with two entries per curve, start point first and end point
            // second: the curve, a copy of the point, whether it is the start, the curve's input
            // index and its distance.
            List<object> curves = new List<object>();
            List<object> points = new List<object>();
            List<object> orientation = new List<object>();
            List<double> distance = new List<double>();
            List<object> index = new List<object>();

            // Distances are measured from the fixed point (-dx, -dy, -dz). By the triangle
            // inequality, ends that coincide within the tolerance get distances within the
            // tolerance of each other, so matching ends sit close together in the sorted list.
            double dx = 6.54321;
            double dy = 1.23456;
            double dz = 7.65432;

            int i = 0;
            foreach (GeomAdaptor_Curve gac in m_Contour)
            {
                curves.Add(gac);
                gp_Pnt pnt = gac.Value(gac.FirstParameter());
                points.Add(pnt.MakeCopy());
                orientation.Add(true);
                distance.Add(Math.Sqrt(Math.Pow(pnt.X() + dx, 2) + Math.Pow(pnt.Y() + dy, 2) + Math.Pow(pnt.Z() + dz, 2)));
                index.Add(i);
                curves.Add(gac);
                pnt = gac.Value(gac.LastParameter());
                points.Add(pnt.MakeCopy());
                orientation.Add(false);
                distance.Add(Math.Sqrt(Math.Pow(pnt.X() + dx, 2) + Math.Pow(pnt.Y() + dy, 2) + Math.Pow(pnt.Z() + dz, 2)));
                index.Add(i);
                i++;
            }

            // The distances are the sort key; the slave lists are added in the order sort reads
            // them by index: 0 curves, 1 points, 2 start flags, 3 input indexes.
            Sort sorting = new Sort(distance);
            sorting.Order = Nortabex.ToolCollection.TCMath.Sort.SortingOrder.UP;
            ((List<List<object>>)sorting.SlaveDatas).Add(curves);
            ((List<List<object>>)sorting.SlaveDatas).Add(points);
            ((List<List<object>>)sorting.SlaveDatas).Add(orientation);
            ((List<List<object>>)sorting.SlaveDatas).Add(index);
            sorting.QuickSort();

            return sorting;
        }

        /// <summary>
        /// Connect sorted series, so a sorted contour is build
        /// </summary>
        /// <param name="sortedSeries"></param>
        /// <returns></returns>
        private List<GeomAdaptor_Curve> connectSeries(List<List<GeomAdaptor_Curve>> sortedSeries)
        {
            // Gap points are reset here, so they describe only the latest join.
            m_GapPoints = new List<gp_Pnt>();
            List<GeomAdaptor_Curve> SortedContour = new List<GeomAdaptor_Curve>();
            if (sortedSeries.Count > 0)
            {
                // The first series seeds the contour; the rest are attached one per pass, each at
                // whichever end of the contour is nearest.
                SortedContour.AddRange(sortedSeries[0]);
                sortedSeries.RemoveAt(0);

                gp_Pnt StartPoint;
                gp_Pnt EndPoint;
                double Distance;
                int Index;
                bool FirstToStart, NewStart;
                List<GeomAdaptor_Curve> TempSeries;
                GeomAdaptorToolCollection GATCC = new GeomAdaptorToolCollection();

                while (sortedSeries.Count > 0)
                {
                    // Start value for the nearest-end search; if no end is closer than this, Index
                    // 0 with both flags false appends the first remaining series unchanged.
                    Distance = 100000000000.0;
                    Index = 0;
                    FirstToStart = false;
                    NewStart = false;
                    StartPoint = ((Adaptor3d_Curve)SortedContour[0]).Value(((Adaptor3d_Curve)SortedContour[0]).FirstParameter());
                    EndPoint = ((Adaptor3d_Curve)SortedContour[SortedContour.Count - 1]).Value(((Adaptor3d_Curve)SortedContour[SortedContour.Count - 1]).LastParameter());
                    // Each remaining series is tested by its first and its last point against both
                    // ends of the contour, and strict comparisons let an earlier case win ties.
                    // Example: a series whose last point meets the contour's start is prepended as
                    // it is; one whose first point meets the contour's start is reversed and then
                    // prepended.
                    for (int i = 0; i < sortedSeries.Count; i++)
                    {
                        if (StartPoint.Distance(((Adaptor3d_Curve)sortedSeries[i][0]).Value(((Adaptor3d_Curve)sortedSeries[i][0]).FirstParameter())) < Distance)
                        {
                            Distance = StartPoint.Distance(((Adaptor3d_Curve)sortedSeries[i][0]).Value(((Adaptor3d_Curve)sortedSeries[i][0]).FirstParameter()));
                            Index = i;
                            FirstToStart = true;
                            NewStart = true;
                        }
                        if (EndPoint.Distance(((Adaptor3d_Curve)sortedSeries[i][0]).Value(((Adaptor3d_Curve)sortedSeries[i][0]).FirstParameter())) < Distance)
                        {
                            Distance = EndPoint.Distance(((Adaptor3d_Curve)sortedSeries[i][0]).Value(((Adaptor3d_Curve)sortedSeries[i][0]).FirstParameter()));
                            Index = i;
                            FirstToStart = false;
                            NewStart = false;
                        }
                        if (StartPoint.Distance(((Adaptor3d_Curve)sortedSeries[i][sortedSeries[i].Count - 1]).Value(((Adaptor3d_Curve)sortedSeries[i][sortedSeries[i].Count - 1]).LastParameter())) < Distance)
                        {
                            Distance = StartPoint.Distance(((Adaptor3d_Curve)sortedSeries[i][sortedSeries[i].Count - 1]).Value(((Adaptor3d_Curve)sortedSeries[i][sortedSeries[i].Count - 1]).LastParameter()));
                            Index = i;
                            FirstToStart = true;
                            NewStart = false;
                        }
                        if (EndPoint.Distance(((Adaptor3d_Curve)sortedSeries[i][sortedSeries[i].Count - 1]).Value(((Adaptor3d_Curve)sortedSeries[i][sortedSeries[i].Count - 1]).LastParameter())) < Distance)
                        {
                            Distance = EndPoint.Distance(((Adaptor3d_Curve)sortedSeries[i][sortedSeries[i].Count - 1]).Value(((Adaptor3d_Curve)sortedSeries[i][sortedSeries[i].Count - 1]).LastParameter()));
                            Index = i;
                            FirstToStart = false;
                            NewStart = true;
                        }
                    }
                    // NewStart means the series must be reversed so that its matched point ends up
                    // touching the contour.
                    if (NewStart == true)
                    {
                        TempSeries = GATCC.ChangeDirection(sortedSeries[Index]);
                    }
                    else
                    {
                        TempSeries = sortedSeries[Index];
                    }
                    if (FirstToStart == true)
                    {
                        SortedContour.InsertRange(0, TempSeries);
                    }
                    else
                    {
                        SortedContour.AddRange(TempSeries);
                    }
                    sortedSeries.RemoveAt(Index);

                    // A join longer than the tolerance is recorded as a gap by both sides: the
                    // contour end and the facing end of the attached series.
                    if (Distance > m_Settings.Tolerance)
                    {
                        m_HasGaps = true;
                        if (FirstToStart)
                        {
                            m_GapPoints.Add(StartPoint);
                            m_GapPoints.Add(((Adaptor3d_Curve)TempSeries[TempSeries.Count - 1]).Value(((Adaptor3d_Curve)TempSeries[TempSeries.Count - 1]).LastParameter()));
                        }
                        else
                        {
                            m_GapPoints.Add(EndPoint);
                            m_GapPoints.Add(((Adaptor3d_Curve)TempSeries[0]).Value(((Adaptor3d_Curve)TempSeries[0]).FirstParameter()));
                        }
                    }
                }
                // An outer contour must also close on itself; if its first start and last end lie
                // apart, that gap is recorded too.
                if (m_Type == TypeOfContour.Outer)
                {
                    if (((Adaptor3d_Curve)SortedContour[0]).Value(((Adaptor3d_Curve)SortedContour[0]).FirstParameter()).Distance(((Adaptor3d_Curve)SortedContour[SortedContour.Count - 1]).Value(((Adaptor3d_Curve)SortedContour[SortedContour.Count - 1]).LastParameter())) > m_Settings.Tolerance)
                    {
                        m_HasGaps = true;
                        m_GapPoints.Add(((Adaptor3d_Curve)SortedContour[0]).Value(((Adaptor3d_Curve)SortedContour[0]).FirstParameter()));
                        m_GapPoints.Add(((Adaptor3d_Curve)SortedContour[SortedContour.Count - 1]).Value(((Adaptor3d_Curve)SortedContour[SortedContour.Count - 1]).LastParameter()));
                    }
                }
            }

            return SortedContour;
        }
        /// <summary>
        /// Change direction of contour, so it is CCW
        /// </summary>
        /// <param name="profile"></param>
        /// <returns></returns>
        private List<GeomAdaptor_Curve> SetOORDirection(List<GeomAdaptor_Curve> profile)
        {
            // The reference point lies on the Z axis at the height of the first curve's start; it
            // is passed with the CCW request to SetDirection, whose returned list is used from
            // then on. An empty list is returned as it is.
            if (profile.Count > 0)
            {
                gp_Pnt pnt = new gp_Pnt(0.0, 0.0, ((Adaptor3d_Curve)profile[0]).Value(((Adaptor3d_Curve)profile[0]).FirstParameter()).Z());
                profile = new GeomAdaptorToolCollection().SetDirection(profile, pnt, Direction.CCW);
            }
            return profile;
        }

        /// <summary>
        /// Change direction of open profile, so it starts on the left side
        /// </summary>
        /// <param name="profile"></param>
        /// <returns></returns>
        private List<GeomAdaptor_Curve> setProfileDirection(List<GeomAdaptor_Curve> profile)
        {
            // Example: a start x of 10 and an end x of 2 lead to ChangeDirection; equal x values
            // leave the profile as it is.
            if (profile.Count > 0)
            {
                double startx = ((Adaptor3d_Curve)profile[0]).Value(((Adaptor3d_Curve)profile[0]).FirstParameter()).X();
                double endx = ((Adaptor3d_Curve)profile[profile.Count - 1]).Value(((Adaptor3d_Curve)profile[profile.Count - 1]).LastParameter()).X();
                if (startx > endx)
                {
                    profile = new GeomAdaptorToolCollection().ChangeDirection(profile);
                }
            }
            return profile;
        }

        #region Private members

        /// <summary>
        /// Supplies the tolerance used for every point and distance comparison.
        /// </summary>
        private readonly Settings m_Settings = new Settings();
        private readonly List<GeomAdaptor_Curve> m_Contour;
        private readonly TypeOfContour m_Type;
        private List<GeomAdaptor_Curve> m_SortedContour;
        /// <summary>
        /// Only ever set to true, in connectSeries.
        /// </summary>
        private bool m_HasGaps = false;
        private List<gp_Pnt> m_GapPoints;

        #endregion
    }
}
