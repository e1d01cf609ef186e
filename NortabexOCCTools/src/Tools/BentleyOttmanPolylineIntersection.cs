/*
 * Finds crossing points between polyline segments by sweeping over X. Segment endpoints become
 * events sorted by X, then Y. A sweep-line list holds the segments active at the current X,
 * ordered by height. A crossing found between list neighbours is queued as a further event and
 * reported when the sweep reaches it. The single-polyline and segment-list constructors run this
 * sweep directly, while the two-polyline constructor pairs each segment of the chain with fewer
 * points with the other chain's segments that overlap it in X, sweeps each small group with a new
 * instance and collects the results.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using gp;
using Geom;
using GeomAdaptor;
using GeomLProp;
using Geom2d;
using Nortabex.ToolCollection.TCMath;

namespace Nortabex.OCCTools.Tools
{
    /// <summary>
    /// All work happens in the constructor: the sweep empties the event queue as it goes, and
    /// Intersections is the only public result.
    /// </summary>
    public class BentleyOttmanPolylineIntersection
    {
        /// <summary>
        /// Event kinds: the two ends of a segment, and a queued crossing of two segments, whose
        /// event carries segment ID -1.
        /// </summary>
        public enum BOPointType { LeftEndPoint, RightEndPoint, Intersection }

        List<gp_Pnt> m_Polyline;
        /// <summary>
        /// Event queue, kept index for index with m_SegmentID and m_Type; the sweep removes each
        /// event once it has handled it.
        /// </summary>
        private List<gp_Pnt> m_EQ;
        /// <summary>
        /// Sweep-line status: segments that span the current sweep X, ordered from lowest to
        /// highest Y at that X, so only list neighbours need testing.
        /// </summary>
        private List<Segment> m_SL;
        private List<IntersectionElement> m_IL;

        List<Segment> m_Segments;
        /// <summary>
        /// Index into m_Segments for each event, or -1 for a crossing event.
        /// </summary>
        List<int> m_SegmentID;
        List<BOPointType> m_Type;

        /// <summary>
        /// Every crossing queued during the sweep, with its two segments; it is never emptied, so
        /// lookups also find crossings already processed.
        /// </summary>
        List<IntersectionElement> tmpIntersectionList = new List<IntersectionElement>();

        public BentleyOttmanPolylineIntersection(List<gp_Pnt> polyline1, List<gp_Pnt> polyline2)
        {
            // With equal point counts the condition is false and polyline2 becomes the long chain.
            m_Polyline = polyline1.Count > polyline2.Count ? polyline1 : polyline2;
            m_Segments = makeSegments(m_Polyline);
            // The long chain's events are only built and sorted here, for the overlap search
            // below; they are not swept.
            makeMemberEQAndLists();

            List<gp_Pnt> polyline = polyline1.Count > polyline2.Count ? polyline2 : polyline1;
            List<Segment> segments = makeSegments(polyline);

            List<gp_Pnt> eq;
            List<int> segmentID;
            List<BOPointType> type;
            makeEQAndLists(segments, out eq, out segmentID, out type);

            List<Segment> intersectionSegments = new List<Segment>();
            // The events are X-sorted, so keeping only left endpoints lists the short chain's
            // segments in order of their left X.
            for (int i = 0; i < eq.Count; i++)
            {
                if (type[i] == BOPointType.LeftEndPoint) intersectionSegments.Add(segments[segmentID[i]]);
            }

            m_IL = new List<IntersectionElement>();
            for (int s = 0; s < intersectionSegments.Count; s++)
            {
                List<Segment> ib = new List<Segment>();
                ib.Add(intersectionSegments[s]);
                // The scan starts at the first event, so long-chain segments that begin left of
                // earlier X ranges are still found.
                for (int e = 0; e < m_EQ.Count; e++)
                {
                    // A long-chain segment whose X range overlaps this segment's X range is pulled
                    // into the local test group.
                    Segment longSegment = m_Segments[m_SegmentID[e]];
                    // Closed-interval test, so touching ranges count: a short segment spanning X 2
                    // to 5 also takes long segments spanning 5 to 8 or 0 to 2.
                    if (longSegment.LeftEndPoint.X() <= intersectionSegments[s].RightEndPoint.X() && longSegment.RightEndPoint.X() >= intersectionSegments[s].LeftEndPoint.X())
                    {
                        // Both end events of a long segment reach this point, so IndexOf keeps the
                        // segment in the group only once.
                        if (ib.IndexOf(longSegment) == -1) ib.Add(longSegment);
                    }
                    // Once an event lies right of the short segment, no later long segment can
                    // start inside its range; the check above still runs for that event's segment
                    // first.
                    if (m_EQ[e].X() > intersectionSegments[s].RightEndPoint.X()) break;
                }
                // A group of one segment has nothing to cross and is skipped.
                if (ib.Count > 1)
                {
                    // The segment-list constructor sweeps the whole group, so crossings between
                    // any two members are reported, including pairs of long-chain segments.
                    BentleyOttmanPolylineIntersection polyInter = new BentleyOttmanPolylineIntersection(ib);
                    if (polyInter.Intersections.Count > 0) m_IL.AddRange(polyInter.Intersections);
                }
            }
        }

        /// <summary>
        /// Sweeps the segments as given. Each segment's LeftEndPoint must sort before its
        /// RightEndPoint, as makeSegments ensures, or the right event finds it missing from the
        /// sweep line and throws.
        /// </summary>
        public BentleyOttmanPolylineIntersection(List<Segment> segments)
        {
            m_Segments = segments;
            calculateIntersection();
        }

        /// <summary>
        /// One segment per consecutive point pair; with fewer than two points there are no events,
        /// and the result is empty.
        /// </summary>
        public BentleyOttmanPolylineIntersection(List<gp_Pnt> polyline)
        {
            m_Polyline = polyline;
            m_Segments = new List<Segment>();
            m_Segments.AddRange(makeSegments(polyline));
            calculateIntersection();
        }

        public List<IntersectionElement> Intersections
        {
            get { return m_IL; }
        }

        /// <summary>
        /// The sweep consumes the member event lists, so they must be built and sorted first.
        /// </summary>
        private void calculateIntersection()
        {
            makeMemberEQAndLists();
            makeBentleyOttmann();
        }

        /// <summary>
        /// Same as makeMemberEQAndLists but writes new lists for the given segments; each segment
        /// adds its left and then its right event, both tagged with its index.
        /// </summary>
        private void makeEQAndLists(List<Segment> segments, out List<gp_Pnt> eq, out List<int> segmentID, out List<BOPointType> type)
        {
            eq = new List<gp_Pnt>();
            segmentID = new List<int>();
            type = new List<BOPointType>();

            for (int s = 0; s < segments.Count; s++)
            {
                eq.Add(segments[s].LeftEndPoint);
                type.Add(BOPointType.LeftEndPoint);
                segmentID.Add(s);

                eq.Add(segments[s].RightEndPoint);
                type.Add(BOPointType.RightEndPoint);
                segmentID.Add(s);
            }

            sortEQ(ref eq, ref segmentID, ref type);
        }

        private void makeMemberEQAndLists()
        {
            m_EQ = new List<gp_Pnt>();
            m_SegmentID = new List<int>();
            m_Type = new List<BOPointType>();

            for (int s = 0; s < m_Segments.Count; s++)
            {
                m_EQ.Add(m_Segments[s].LeftEndPoint);
                m_Type.Add(BOPointType.LeftEndPoint);
                m_SegmentID.Add(s);

                m_EQ.Add(m_Segments[s].RightEndPoint);
                m_Type.Add(BOPointType.RightEndPoint);
                m_SegmentID.Add(s);
            }

            sortEQ();
        }

        /// <summary>
        /// Orders events by ascending X, then by one forward pass of adjacent swaps among equal X,
        /// which carries the highest Y of an equal-X run to the end of that run.
        /// </summary>
        private void sortEQ(ref List<gp_Pnt> eq, ref List<int> segmentID, ref List<BOPointType> type)
        {
            List<double> x = new List<double>();
            List<double> y = new List<double>();

            for (int i = 0; i < eq.Count; i++)
            {
                x.Add(eq[i].X());
                y.Add(eq[i].Y());
            }

            List<List<object>> datas = new List<List<object>>();
            // Points, IDs and types are boxed into object lists and passed as slave data of the X
            // keys; afterwards they are read back from SlaveDatas and unboxed.
            datas.Add(eq.ConvertAll<object>((gp_Pnt eq_) => { return eq_; }));
            datas.Add(segmentID.ConvertAll<object>((int seg) => { return seg; }));
            datas.Add(type.ConvertAll<object>((BOPointType type_) => { return type_; }));

            Sort sort = new Sort(x, Sort.SortingOrder.Ascending);
            sort.SlaveDatas = datas;
            sort.QuickSort();

            eq = ((List<List<object>>)sort.SlaveDatas)[0].ConvertAll<gp_Pnt>((object eq_) => { return (gp_Pnt)eq_; });
            segmentID = ((List<List<object>>)sort.SlaveDatas)[1].ConvertAll<int>((object seg) => { return (int)seg; });
            type = ((List<List<object>>)sort.SlaveDatas)[2].ConvertAll<BOPointType>((object type_) => { return (BOPointType)type_; });

            for (int e = 0; e < eq.Count - 1; e++)
            {
                if (eq[e].X() == eq[e + 1].X() && eq[e].Y() > eq[e + 1].Y())
                {
                    gp_Pnt tmpPnt = eq[e + 1];
                    eq[e + 1] = eq[e];
                    eq[e] = tmpPnt;
                    int tmpInt = segmentID[e + 1];
                    segmentID[e + 1] = segmentID[e];
                    segmentID[e] = tmpInt;
                    BOPointType tmpType = type[e + 1];
                    type[e + 1] = type[e];
                    type[e] = tmpType;
                }
            }
        }

        /// <summary>
        /// Same ordering for the member lists, but after a swap the index steps back, so the moved
        /// event is compared again with the one before it and each equal-X run ends fully sorted by
        /// Y.
        /// </summary>
        private void sortEQ()
        {
            List<double> x = new List<double>();
            List<double> y = new List<double>();

            for (int i = 0; i < m_EQ.Count; i++)
            {
                x.Add(m_EQ[i].X());
                y.Add(m_EQ[i].Y());
            }

            List<List<object>> datas = new List<List<object>>();
            datas.Add(m_EQ.ConvertAll<object>((gp_Pnt eq) => { return eq; }));
            datas.Add(m_SegmentID.ConvertAll<object>((int seg) => { return seg; }));
            datas.Add(m_Type.ConvertAll<object>((BOPointType type) => { return type; }));

            Sort sort = new Sort(x, Sort.SortingOrder.Ascending);
            sort.SlaveDatas = datas;
            sort.QuickSort();

            m_EQ = ((List<List<object>>)sort.SlaveDatas)[0].ConvertAll<gp_Pnt>((object eq) => { return (gp_Pnt)eq; });
            m_SegmentID = ((List<List<object>>)sort.SlaveDatas)[1].ConvertAll<int>((object seg) => { return (int)seg; });
            m_Type = ((List<List<object>>)sort.SlaveDatas)[2].ConvertAll<BOPointType>((object type) => { return (BOPointType)type; });

            for (int e = 0; e < m_EQ.Count - 1; e++)
            {
                if (m_EQ[e].X() == m_EQ[e + 1].X() && m_EQ[e].Y() > m_EQ[e + 1].Y())
                {
                    gp_Pnt tmpPnt = m_EQ[e + 1];
                    m_EQ[e + 1] = m_EQ[e];
                    m_EQ[e] = tmpPnt;
                    int tmpInt = m_SegmentID[e + 1];
                    m_SegmentID[e + 1] = m_SegmentID[e];
                    m_SegmentID[e] = tmpInt;
                    BOPointType tmpType = m_Type[e + 1];
                    m_Type[e + 1] = m_Type[e];
                    m_Type[e] = tmpType;
                    // With Y values 3, 2, 1 at one X: swap to 2, 3, 1, recheck from 0; swap to 2,
                    // 1, 3, recheck; swap to 1, 2, 3. The step-back lands at -1 so the loop
                    // increment resumes at 0.
                    e = Math.Max(e - 2, -1);
                }
            }
        }

        /// <summary>
        /// Orients each pair so LeftEndPoint has the smaller X, or the smaller Y when X is equal; n
        /// points give n-1 segments.
        /// </summary>
        private List<Segment> makeSegments(List<gp_Pnt> polyline)
        {
            List<Segment> segments = new List<Segment>();
            for (int i = 0; i < polyline.Count - 1; i++)
            {
                Segment segment = new Segment();
                if (polyline[i].X() == polyline[i + 1].X())
                {
                    if (Math.Min(polyline[i].Y(), polyline[i + 1].Y()) == polyline[i].Y())
                    {
                        segment.LeftEndPoint = polyline[i];
                        segment.RightEndPoint = polyline[i + 1];
                    }
                    else
                    {
                        segment.LeftEndPoint = polyline[i + 1];
                        segment.RightEndPoint = polyline[i];
                    }
                }
                else if (Math.Min(polyline[i].X(), polyline[i + 1].X()) == polyline[i].X())
                {
                    segment.LeftEndPoint = polyline[i];
                    segment.RightEndPoint = polyline[i + 1];
                }
                else
                {
                    segment.LeftEndPoint = polyline[i + 1];
                    segment.RightEndPoint = polyline[i];
                }
                segments.Add(segment);
            }
            return segments;
        }

        private void makeBentleyOttmann()
        {
            m_SL = new List<Segment>();
            m_IL = new List<IntersectionElement>();

            while (m_EQ.Count > 0)
            {
                // The front event has the smallest X still queued, and the smallest Y among equal
                // X.
                gp_Pnt p = m_EQ[0];
                switch (m_Type[0])
                {
                    case BOPointType.LeftEndPoint:
                        Segment segAdd = m_Segments[m_SegmentID[0]];
                        // New segments go in at their Y position on the sweep line, and both new
                        // neighbours are tested.
                        int pos = 0;
                        while (pos < m_SL.Count && yAtX(m_SL[pos], p.X()) < p.Y()) pos++;
                        // pos is the first index whose segment is at or above p at p's X: with Y
                        // values 1 and 4 there and p.Y 2, pos is 1.
                        m_SL.Insert(pos, segAdd);
                        if (pos > 0)
                        {
                            Segment segment = m_SL[pos - 1];
                            gp_Pnt intersectionPnt = calculateIntersection(segAdd, segment);
                            if (intersectionPnt != null) insertIntersectionPoint(intersectionPnt, segAdd, segment);
                        }
                        // Count already includes segAdd, so this tests whether a segment lies
                        // above it.
                        if (pos < m_SL.Count - 1)
                        {
                            Segment segment = m_SL[pos + 1];
                            gp_Pnt intersectionPnt = calculateIntersection(segAdd, segment);
                            if (intersectionPnt != null) insertIntersectionPoint(intersectionPnt, segAdd, segment);
                        }
                        break;
                    case BOPointType.RightEndPoint:
                        Segment segRemove = m_Segments[m_SegmentID[0]];
                        // A segment's left event precedes its right event, so the segment must be
                        // on the sweep line here; if it is missing, the method throws.
                        int index0 = m_SL.IndexOf(segRemove);
                        if (index0 < 0) throw new Exception();
                        Segment segPrev = index0 > 0 ? m_SL[index0 - 1] : null;
                        Segment segNext = index0 < m_SL.Count - 1 ? m_SL[index0 + 1] : null;
                        // Removing a segment makes its lower and upper neighbours adjacent, so
                        // they are tested first, and a crossing already queued is not added again.
                        if (segPrev != null && segNext != null)
                        {
                            gp_Pnt intersectionPnt = calculateIntersection(segPrev, segNext);
                            if (intersectionPnt != null)
                            {
                                if (!isQueued(intersectionPnt))
                                    insertIntersectionPoint(intersectionPnt, segPrev, segNext);
                            }
                        }
                        m_SL.Remove(segRemove);
                        break;
                    case BOPointType.Intersection:
                        // The crossing's segment pair comes from the first queued crossing within
                        // 1e-12 of p; First throws if none matches.
                        IntersectionElement ie = tmpIntersectionList.First(intersection => intersection.IntersectionPoint.IsEqual(p, 1e-12));
                        if (ie == null) throw new Exception();
                        m_IL.Add(ie);
                        int index1 = m_SL.IndexOf(ie.Segment1);
                        int index2 = m_SL.IndexOf(ie.Segment2);
                        if (index1 > index2)
                        {
                            int tmpInt = index1;
                            index1 = index2;
                            index2 = tmpInt;
                        }
                        // Past a crossing, the two segments swap vertical order, and each faces a
                        // new outer neighbour, which is then tested.
                        Segment tmpSeg = m_SL[index1];
                        m_SL[index1] = m_SL[index2];
                        m_SL[index2] = tmpSeg;
                        segPrev = index1 > 0 ? m_SL[index1 - 1] : null;
                        segNext = index2 < m_SL.Count - 1 ? m_SL[index2 + 1] : null;
                        if (segPrev != null)
                        {
                            gp_Pnt intersectionPnt = calculateIntersection(segPrev, m_SL[index1]);
                            if (intersectionPnt != null)
                            {
                                if (!isQueued(intersectionPnt))
                                    insertIntersectionPoint(intersectionPnt, segPrev, m_SL[index1]);
                            }
                        }
                        if (segNext != null)
                        {
                            gp_Pnt intersectionPnt = calculateIntersection(segNext, m_SL[index2]);
                            if (intersectionPnt != null)
                            {
                                if (!isQueued(intersectionPnt))
                                    insertIntersectionPoint(intersectionPnt, segNext, m_SL[index2]);
                            }
                        }
                        break;
                }
                // The processed event is found by IndexOf rather than assumed to be at index 0,
                // because insertIntersectionPoint can place new events in front of it.
                int index = m_EQ.IndexOf(p);
                m_EQ.RemoveAt(index);
                m_SegmentID.RemoveAt(index);
                m_Type.RemoveAt(index);
            }
        }

        /// <summary>
        /// Returns the first crossing point of two segments, or null. Segments that share an
        /// endpoint within 1e-12, such as consecutive polyline segments, are never tested.
        /// </summary>
        private gp_Pnt calculateIntersection(Segment segA, Segment segB)
        {
            double accuracy = 1e-12;
            if (!segA.LeftEndPoint.IsEqual(segB.LeftEndPoint, accuracy) &&
                !segA.LeftEndPoint.IsEqual(segB.RightEndPoint, accuracy) &&
                !segA.RightEndPoint.IsEqual(segB.LeftEndPoint, accuracy) &&
                !segA.RightEndPoint.IsEqual(segB.RightEndPoint, accuracy))
            {
                gp_Lin line1 = new gp_Lin(segA.LeftEndPoint, new gp_Dir(new gp_Vec(segA.LeftEndPoint, segA.RightEndPoint).XYZ()));
                // Each segment becomes a line from its left end toward its right end, bounded to
                // parameters 0 through its length, so only points on the segment itself qualify.
                GeomAdaptor_Curve gacLine1 = new GeomAdaptor_Curve(new Geom_Line(line1), 0, segA.LeftEndPoint.Distance(segA.RightEndPoint));
                gp_Lin line2 = new gp_Lin(segB.LeftEndPoint, new gp_Dir(new gp_Vec(segB.LeftEndPoint, segB.RightEndPoint).XYZ()));
                GeomAdaptor_Curve gacLine2 = new GeomAdaptor_Curve(new Geom_Line(line2), 0, segB.LeftEndPoint.Distance(segB.RightEndPoint));
                Intersection intersection = new Intersection(gacLine1, gacLine2);
                if (intersection.InCurveIntersectionPoints.Count > 0) return intersection.InCurveIntersectionPoints[0];
            }
            return null;
        }

        /// <summary>
        /// True when a crossing within 1e-12 of the point has been queued before, whether or not
        /// it has been processed yet.
        /// </summary>
        private bool isQueued(gp_Pnt intersectionPoint)
        {
            return tmpIntersectionList.Any((e) => e.IntersectionPoint.IsEqual(intersectionPoint, 1e-12));
        }

        /// <summary>
        /// Linear interpolation: left (0,0), right (4,2), x = 1 gives 0.5.
        /// </summary>
        private double yAtX(Segment seg, double x)
        {
            double dx = seg.RightEndPoint.X() - seg.LeftEndPoint.X();
            // A vertical segment returns its left Y, which makeSegments makes the lower end.
            if (dx == 0) return seg.LeftEndPoint.Y();
            return seg.LeftEndPoint.Y() + (seg.RightEndPoint.Y() - seg.LeftEndPoint.Y()) * (x - seg.LeftEndPoint.X()) / dx;
        }

        /// <summary>
        /// Records the crossing for later lookup, then inserts its event into the queue in X-then-Y
        /// order with segment ID -1.
        /// </summary>
        private void insertIntersectionPoint(gp_Pnt intersectionPoint, Segment seg1, Segment seg2)
        {
            IntersectionElement ie = new IntersectionElement();
            ie.IntersectionPoint = intersectionPoint;
            ie.Segment1 = seg1;
            ie.Segment2 = seg2;
            tmpIntersectionList.Add(ie);

            // i becomes the first event with X at least the point's X; on an exact X tie it moves
            // on to the first event with Y at least the point's Y.
            int i = 0;
            for (; i < m_EQ.Count; i++)
            {
                if (m_EQ[i].X() >= intersectionPoint.X()) break;
            }
            if (m_EQ[i].X() == intersectionPoint.X())
            {
                for (; i < m_EQ.Count; i++)
                {
                    if (m_EQ[i].Y() >= intersectionPoint.Y()) break;
                }
            }
            // If no event qualifies, i is clamped, so the point is inserted before the last event.
            i = i < m_EQ.Count ? i : m_EQ.Count - 1;
            m_EQ.Insert(i, intersectionPoint);
            m_SegmentID.Insert(i, -1);
            m_Type.Insert(i, BOPointType.Intersection);
        }
    }
}
