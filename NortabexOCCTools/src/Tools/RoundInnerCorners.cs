/*
 * Replaces the inner corners of a planar contour, held as a list of GeomAdaptor_Curve elements,
 * with circular arcs of one fixed radius. Round and RoundOnce reset the error and ID state, copy
 * the raw contour into a working list and run passes through DoRounding, which picks the closed or
 * the open pass; Round repeats passes while the last one inserted an arc. Each pass gathers runs
 * of consecutive inner corners into chains, builds arcs with RoundInnerCorner, merges pairs whose
 * trial arcs cross, and writes the trimmed elements and arcs into a new working contour. Parallel
 * ID lists track which raw elements each piece and arc came from. Comparisons between the raw and
 * rounded contours are built on the first read after a rounding.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using GeomAdaptor;
using TopoDS;
using BRepBuilderAPI;
using BRepAdaptor;
using BRepAlgo;
using Geom;
using GeomConvert;
using GeomAbs;
using TopExp;
using TopAbs;
using gp;
using GeomAPI;
using Nortabex.OCCTools.Collections;
using System.Diagnostics;

namespace Nortabex.OCCTools.Tools
{
    /// <summary>
    /// Class to round all inner corners
    /// </summary>
    public class RoundInnerCorners
    {
        #region Private members

        /// <summary>
        /// Input contour, read at the start of every Round or RoundOnce and used as the reference
        /// for comparisons. Element i is treated as followed by element i + 1, and for closed
        /// contours the last element as followed by the first.
        /// </summary>
        private List<GeomAdaptor_Curve> m_RawContour;
        /// <summary>
        /// Result of the most recent pass. It is replaced by an empty list when a pass fails or
        /// throws, and it is left as it was when the radius check rejects the call.
        /// </summary>
        private List<GeomAdaptor_Curve> m_RoundedContour;
        /// <summary>
        /// Working contour. Each pass reads it and, on success, replaces it with the pass output,
        /// so later passes in Round see the arcs and trimmed elements made earlier. It stays
        /// parallel to m_TmpIDList while a pass runs.
        /// </summary>
        private List<GeomAdaptor_Curve> m_TmpContour;
        /// <summary>
        /// Must be above zero, or Round and RoundOnce stop with RadiusEqualsOrLessZero.
        /// RoundInnerCorner also compares it with exact equality against circle radii.
        /// </summary>
        private double m_RoundingRadius;
        /// <summary>
        /// Chooses the pass run by DoRounding: Open runs the profile pass, Closed runs the pass
        /// that also pairs the last and first elements, and Undefined runs nothing.
        /// </summary>
        private TypeOfContour m_TypeOfContour;
        /// <summary>
        /// Supplies the inner-corner angle limit, the plane whose normal is the axis of every arc,
        /// and the point tolerance used throughout RoundInnerCorner.
        /// </summary>
        private Settings m_Settings = new Settings();
        /// <summary>
        /// Set by a pass when it inserted at least one arc; Round keeps looping while it stays true
        /// and no error is set.
        /// </summary>
        private bool m_ModificationDone;
        /// <summary>
        /// Counts passes that returned without an exception. The passes test it against zero to
        /// know they are the first pass of a call.
        /// </summary>
        private int m_Steps; //number of execution steps
        /// <summary>
        /// Corner points collected during the first pass of a call only; later passes leave the
        /// list untouched.
        /// </summary>
        private List<gp_Pnt> m_InnerCorners;

        //ID List
        private List<int> m_TmpIDList;
        /// <summary>
        /// IDs for the contour being built by the current pass, one per entry added to its output
        /// list. It becomes m_TmpIDList at the start of the next pass.
        /// </summary>
        private List<int> m_NewIDList;
        /// <summary>
        /// Flat table of triples (start raw ID, arc ID, end raw ID), one per inserted arc. Because
        /// m_CurrentID rises by one with every triple, arc ID k sits at index (k - m_StartID) * 3.
        /// Example: with 4 raw elements, arc ID 5 is the second arc and its triple starts at index
        /// 3.
        /// </summary>
        private List<int> m_StartIDRoundingIDEndID;
        /// <summary>
        /// IDs below this value are raw element indexes; IDs at or above it belong to arcs.
        /// </summary>
        private int m_StartID; //first new Id used for rounding
        private int m_CurrentID; //current id, updated on every update process

        //comparisons
        private List<Comparison> m_ComparisonsNormalToRaw;
        /// <summary>
        /// Both comparison lists are filled together by CompareRoundings and are read through
        /// properties that build them on demand.
        /// </summary>
        private List<Comparison> m_ComparisonsNormalToRounding;

        //error of the last rounding
        private RoundingError m_Error;

        /// <summary>
        /// Helper used for the inner-corner test, arc reversal and start and end point lookup.
        /// </summary>
        private GeomAdaptorToolCollection m_ToolColl = new GeomAdaptorToolCollection();
        /// <summary>
        /// Cleared by every Round and RoundOnce, so the comparison properties rebuild from the new
        /// result.
        /// </summary>
        private bool m_ComparisonDone;
        /// <summary>
        /// Gates the per-phase timing messages written to the console.
        /// </summary>
        private bool m_PrintInfos;
        /// <summary>
        /// Accumulates the time spent in RoundInnerCorner over all calls on this instance; nothing
        /// in this class resets it, so the message that shows it reports a running total.
        /// </summary>
        private Stopwatch watch2 = new Stopwatch();
        #endregion

        #region Constructors

        /// <summary>
        /// Constructor of RoundInnerCorners
        /// </summary>
        /// <param name="RawContour">Raw contour</param>
        /// <param name="Type">Type of raw contour</param>
        /// <param name="RoundingRadius">Rounding Radius</param>
        public RoundInnerCorners(List<GeomAdaptor_Curve> RawContour, TypeOfContour Type, double RoundingRadius)
        {
            // Only stores the arguments. No work happens until Round or RoundOnce, and the radius
            // is checked there, not here.
            m_RawContour = RawContour;
            m_RoundingRadius = RoundingRadius;
            m_TypeOfContour = Type;
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Gets the rounding settings
        /// </summary>
        public Settings Settings
        {
            // The same object is returned on every read, and it is the one the rounding reads.
            get { return m_Settings; }
        }

        /// <summary>
        /// Gets or sets the raw contour
        /// </summary>
        public List<GeomAdaptor_Curve> RawContour
        {
            get { return m_RawContour; }
            // A new contour takes effect at the next Round or RoundOnce. The current result and
            // any comparisons already built are not recalculated.
            set { m_RawContour = value; }
        }

        /// <summary>
        /// Gets or sets the Type of Contour
        /// </summary>
        public TypeOfContour Type
        {
            get { return m_TypeOfContour; }
            // A changed type takes effect at the next Round or RoundOnce.
            set { m_TypeOfContour = value; }
        }

        /// <summary>
        /// Gets or sets the Rounding Radius
        /// </summary>
        public double RoundingRadius
        {
            get { return m_RoundingRadius; }
            // A new radius is checked only when the next rounding starts.
            set { m_RoundingRadius = value; }
        }

        /// <summary>
        /// Gets the Rounded Contour.
        /// </summary>
        public List<GeomAdaptor_Curve> RoundedContour
        {
            get { return m_RoundedContour; }
            // Null until a rounding has run. A value set here is what CompareRoundings reads if
            // the comparisons have not been built yet.
            set { m_RoundedContour = value; }
        }

        /// <summary>
        /// Gets the comparison normal to raw contour
        /// </summary>
        public List<Comparison> ComparisonsNormalToRaw
        {
            get
            {
                // Built on the first read after a rounding. Later reads reuse the list until Round
                // or RoundOnce clears m_ComparisonDone.
                if(!m_ComparisonDone)
                {
                    CompareRoundings();
                }
                return m_ComparisonsNormalToRaw;
            }
        }

        /// <summary>
        /// Gets the comparison normal to rounded contour
        /// </summary>
        public List<Comparison> ComparisonsNormalToRounding
        {
            get
            {
                // One CompareRoundings call fills both lists, so reading either property builds
                // the other as well.
                if (!m_ComparisonDone)
                {
                    CompareRoundings();
                }
                return m_ComparisonsNormalToRounding;
            }
        }

        /// <summary>
        /// Gets true if the contour was modified by the last rounding, otherwise false
        /// </summary>
        public bool ModificationDone
        {
            // After Round, this is forced true when more than one pass ran. After RoundOnce, it
            // tells whether that single pass inserted an arc.
            get { return m_ModificationDone; }
        }

        /// <summary>
        /// Gets the number of brocess steps done in the recent rounding process
        /// </summary>
        public int Steps
        {
            // Zero when the radius was rejected or when the first pass threw.
            get { return m_Steps; }
        }

        /// <summary>
        /// Gets a list with all inner corners as 3d points
        /// </summary>
        public List<gp_Pnt> InnerCorners
        {
            // Null until the first pass of a rounding with an Open or Closed type has run.
            get { return m_InnerCorners; }
        }

        /// <summary>
        /// Outcome of the last Round or RoundOnce. RoundingFailed covers both a corner that could
        /// not be rounded and an exception thrown during a pass.
        /// </summary>
        public RoundingError Error
        {
            get { return m_Error; }
        }
        #endregion


        #region Public Functions

        /// <summary>
        /// Rounding all inner corners
        /// </summary>
        public void Round()
        {
            // Errors and comparisons from an earlier call are discarded first, so the state
            // reflects only this call. IDs are then renumbered from the raw contour by SetIDs.
            m_Error = RoundingError.NoError;
            m_ComparisonDone = false;
            //set error if rounding radius is equal or less zero
            if (m_RoundingRadius <= 0.0)
            {
                m_Error = RoundingError.RadiusEqualsOrLessZero;
                return;
            }
            //initialize rounding
            SetIDs();
            // The working list is a copy, so the passes never alter the caller's RawContour list.
            m_TmpContour = new List<GeomAdaptor_Curve>(m_RawContour);
            m_Steps = 0;
            // Each pass rounds the corners present in the current working contour. A new arc can
            // leave corners with its neighbours, so passes repeat until one changes nothing or
            // fails. Example: pass 1 inserts arcs and pass 2 finds none, giving two steps.
            do
            {
                try
                {
                    DoRounding();
                    m_Steps++;
                }
                catch
                {
                    // An exception from a pass ends the loop with an empty result, and m_Steps is
                    // not advanced for that pass.
                    m_Error = RoundingError.RoundingFailed;
                    m_RoundedContour = new List<GeomAdaptor_Curve>();
                }
            } while (m_ModificationDone && m_Error == RoundingError.NoError);

            // A second pass only runs when the first inserted an arc. More than one step therefore
            // means the contour changed, even though the last pass left the flag false.
            if (m_Steps > 1)
            {
                m_ModificationDone = true;
            }
        }

        /// <summary>
        /// Only do one rounding.
        /// </summary>
        public void RoundOnce()
        {
            // Same setup as Round but only one pass. ModificationDone and RoundedContour reflect
            // that pass alone, and corners formed next to its new arcs are not revisited.
            m_Error = RoundingError.NoError;
            m_ComparisonDone = false;
            //set error if rounding radius is equal or less zero
            if (m_RoundingRadius <= 0.0)
            {
                m_Error = RoundingError.RadiusEqualsOrLessZero;
                return;
            }
            //initialize rounding
            SetIDs();
            m_TmpContour = new List<GeomAdaptor_Curve>(m_RawContour);
            m_Steps = 0;

                try
                {
                    DoRounding(); 
                    m_Steps++;
                }
                catch
                {
                    m_Error = RoundingError.RoundingFailed;
                    m_RoundedContour = new List<GeomAdaptor_Curve>();
                }                
        }

        #endregion

        #region private functions

        /// <summary>
        /// Raw element k gets ID k, and arcs are numbered upward from the raw count. Example: 6 raw
        /// elements get IDs 0 to 5, the first arc gets 6, and its triple goes at index 0 of
        /// m_StartIDRoundingIDEndID, which is emptied here.
        /// </summary>
        private void SetIDs()
        {
            m_NewIDList = new List<int>();
            for (int i = 0; i < m_RawContour.Count; i++)
            {
                m_NewIDList.Add(i);
            }
            m_StartID = m_CurrentID = m_RawContour.Count;
            m_StartIDRoundingIDEndID = new List<int>();
        }

        private void DoRounding()
        {
            // An undefined type runs no pass and clears m_ModificationDone, so the loop in Round
            // ends.
            switch(m_TypeOfContour)
            {
                case TypeOfContour.Undefined:
                    m_ModificationDone = false;
                    break;
                case TypeOfContour.Open:
                    DoProfileRounding();
                    break;
                case TypeOfContour.Closed:
                    DoOORRounding(); 
                    break;
            }
        }

        /// <summary>
        /// Runs one pass over a closed contour. It walks m_TmpContour, copies elements that take
        /// part in no inner corner, and for each chain of consecutive inner corners builds the
        /// trimmed elements and arcs that replace it. A chain may wrap from the last element back
        /// to element 0. The output becomes the working contour and its IDs only if no error
        /// occurred.
        /// </summary>
        private void DoOORRounding()
        {
            if (m_PrintInfos)
            {
                Console.WriteLine("******************" + m_Steps.ToString() + "********************");
            }
            Stopwatch watch = new Stopwatch();
            // lastTime keeps the elapsed milliseconds at the previous checkpoint, so each message
            // reports the time of one phase.
            int lastTime = 0;

            // The previous pass's output IDs become this pass's input IDs, parallel to
            // m_TmpContour.
            m_TmpIDList = new List<int>(m_NewIDList);
            m_NewIDList = new List<int>();

            // IDs of the chain elements, parallel to ConnectedInnerCornerElementList.
            List<int> ConnectedInnerCornerElement = new List<int>();

            // For each pair to round, revElem and revEndElem hold the element IDs, while
            // startElrev and endElrev hold the positions of those elements in the chain list. All
            // four lists stay parallel and are edited together.
            List<int> revElem, revEndElem;
            // IDs for RevElementList in triples: start element ID, then the arc ID or -1 where no
            // arc was made, then the end element ID.
            List<int> newIDList = new List<int>();
            m_ModificationDone = false;
            List<GeomAdaptor_Curve> ContourParts = new List<GeomAdaptor_Curve>();

            List<GeomAdaptor_Curve> ConnectedInnerCornerElementList = new List<GeomAdaptor_Curve>();
            List<GeomAdaptor_Curve> ConnectedInnerCornerElementListParts = new List<GeomAdaptor_Curve>();
            // A chain's output in triples (start piece, arc, end piece). A null entry marks an
            // element that the arc replaces whole, or a pair left without an arc.
            List<GeomAdaptor_Curve> RevElementList = new List<GeomAdaptor_Curve>();
            // Receives the arc from each RoundInnerCorner call through ref.
            GeomAdaptor_Curve Rounding = new GeomAdaptor_Curve();
            List<int> startElrev = new List<int>();
            List<int> endElrev = new List<int>();
            List<GeomAdaptor_Curve> RevElementListPart = new List<GeomAdaptor_Curve>();

            //find rounding
            int lastElID = m_TmpContour.Count - 1;
            // Number of trailing elements pulled into the first chain because they lead into
            // element 0 through inner corners.
            int sumSkipedEl = 0;
            // Set when the last element has joined the first chain, so it is not copied a second
            // time after the loop.
            bool connectAllInnerCorners = false;
            // Corner points are recorded only on the first pass, before any arc changes the
            // contour.
            if (m_Steps == 0)
            {
                m_InnerCorners = new List<gp_Pnt>();
            }
            int i;
            // The walk stops at lastElID - sumSkipedEl because those trailing elements already
            // belong to the first chain. It also stops after a chain whose rounding failed.
            for (i = 0; i < lastElID - sumSkipedEl && m_Error == RoundingError.NoError; i++)
            {
                //get all inner corner elements                    
                ConnectedInnerCornerElementList = new List<GeomAdaptor_Curve>();
                ConnectedInnerCornerElement = new List<int>();
                RevElementList = new List<GeomAdaptor_Curve>();
                newIDList = new List<int>();
                startElrev = new List<int>();
                revElem = new List<int>();
                endElrev = new List<int>();
                revEndElem = new List<int>();
                ConnectedInnerCornerElementListParts = new List<GeomAdaptor_Curve>();

                // Because the contour is closed, at i == 0 a chain also starts when the last
                // element and element 0 form an inner corner.
                if ((i == 0 && m_ToolColl.InnerCorner(m_TmpContour[m_TmpContour.Count - 1], m_TmpContour[0], m_Settings.BoundaryAngleInnerCorner)) ||
                    (m_ToolColl.InnerCorner(m_TmpContour[i], m_TmpContour[i + 1], m_Settings.BoundaryAngleInnerCorner)))
                {
                    watch.Start();

                    //add first inner corner element
                    if (i == 0)
                    {
                        //in case of profile controlled rounding, check if letz element is spezial                            
                        if (m_ToolColl.InnerCorner(m_TmpContour[m_TmpContour.Count - 1], m_TmpContour[0], m_Settings.BoundaryAngleInnerCorner))
                        {
                            // Walks backward while the element before the current tail also makes
                            // an inner corner with it. Example: 5 elements with inner corners at
                            // (3,4), (4,0) and (0,1). The check at (3,4) succeeds and (2,3) fails,
                            // so sumSkipedEl is 1, the chain becomes 3, 4, 0, 1, and the walk ends
                            // before i reaches 3.
                            while (sumSkipedEl < lastElID && m_ToolColl.InnerCorner(m_TmpContour[lastElID - sumSkipedEl - 1], m_TmpContour[lastElID - sumSkipedEl], m_Settings.BoundaryAngleInnerCorner))
                            {
                                sumSkipedEl++;
                            }
                            if (sumSkipedEl == 0)
                            {
                                // Only the last element leads into element 0.
                                ConnectedInnerCornerElementList.Add(m_TmpContour[m_TmpContour.Count - 1]);
                                ConnectedInnerCornerElement.Add(m_TmpIDList[m_TmpContour.Count - 1]);
                            }

                            connectAllInnerCorners = true;
                        }
                        //add spezial elements to the back of the list at profile with inner corner segment at the begin/end of the contour
                        if (sumSkipedEl > 0)
                        {
                            // Adds the trailing elements in contour order, so the chain runs on
                            // into element 0. When sumSkipedEl equals lastElID, this adds every
                            // element from 0 to lastElID.
                            for (int j = lastElID - sumSkipedEl; j <= lastElID; j++)
                            {
                                ConnectedInnerCornerElementList.Add(m_TmpContour[j]);
                                ConnectedInnerCornerElement.Add(m_TmpIDList[j]);
                            }
                        }
                        //add first inner corner element, unless all inner corners are connected (closed with only inner corners)
                        if (lastElID != sumSkipedEl)
                        {
                            ConnectedInnerCornerElementList.Add(m_TmpContour[i]);
                            ConnectedInnerCornerElement.Add(m_TmpIDList[i]);
                        }
                    }
                    //add all inner corner element to a list
                    while (i < lastElID - sumSkipedEl && m_ToolColl.InnerCorner(m_TmpContour[i], m_TmpContour[i + 1], m_Settings.BoundaryAngleInnerCorner))
                    {
                        // Each step adds the next element of the chain; the first element is added
                        // here only when the chain did not start at i == 0. The step leaves i on
                        // the chain's last element, so the for loop resumes after it.
                        if (ConnectedInnerCornerElementList.Count == 0)
                        {
                            ConnectedInnerCornerElementList.Add(m_TmpContour[i]);
                            ConnectedInnerCornerElement.Add(m_TmpIDList[i]);
                        }
                        ConnectedInnerCornerElementList.Add(m_TmpContour[i + 1]);
                        ConnectedInnerCornerElement.Add(m_TmpIDList[i + 1]);
                        i++;
                    }
                    //rounding element list
                    if (m_PrintInfos)
                    {
                        Console.WriteLine("Time for inner corner segment list " + (watch.ElapsedMilliseconds - lastTime).ToString() + "ms");
                    }
                    lastTime = (int)watch.ElapsedMilliseconds;
                    // Pairs every chain element with its successor and builds a trial arc for each
                    // pair, used only to detect arcs that cross. A chain of n elements gives n - 1
                    // pairs.
                    for (int j = 0; j < ConnectedInnerCornerElementList.Count - 1; j++)
                    {
                        startElrev.Add(j);
                        revElem.Add(ConnectedInnerCornerElement[j]);
                        endElrev.Add(j + 1);
                        revEndElem.Add(ConnectedInnerCornerElement[j + 1]);
                        RoundInnerCorner(ConnectedInnerCornerElementList[j], ConnectedInnerCornerElementList[j + 1], ref Rounding);
                        ConnectedInnerCornerElementListParts.Add(Rounding);
                    }
                    // Here the chain is the whole contour in the order 0 to lastElID, so the last
                    // element and element 0 form one more pair.
                    if (sumSkipedEl == lastElID)
                    {
                        startElrev.Add(lastElID);
                        revElem.Add(ConnectedInnerCornerElement[lastElID]);
                        endElrev.Add(0);
                        revEndElem.Add(ConnectedInnerCornerElement[0]);
                        RoundInnerCorner(ConnectedInnerCornerElementList[lastElID], ConnectedInnerCornerElementList[0], ref Rounding);
                        ConnectedInnerCornerElementListParts.Add(Rounding);
                    }

                    // The corner of each pair is taken as the end point of the pair's first
                    // element.
                    if (m_Steps == 0)
                    {
                        for (int j = 0; j < startElrev.Count; j++)
                        {
                            m_InnerCorners.Add(ConnectedInnerCornerElementList[startElrev[j]].Value(ConnectedInnerCornerElementList[startElrev[j]].LastParameter()));
                        }
                    }

                    //rounding element list for start and end element of inner corner segment
                    for (int j = 0; j < ConnectedInnerCornerElementListParts.Count; )
                    {
                        // When the trial arcs of two neighbouring pairs cross, their shared middle
                        // element is dropped from the pairing: pairs (a,b) and (b,c) become (a,c),
                        // with a new trial arc. Example: pairs (0,1), (1,2), (2,3) whose first two
                        // arcs cross become (0,2), (2,3). j only advances where no crossing is
                        // found and restarts after each merge.
                        List<gp_Pnt> IntPoints = new List<gp_Pnt>();
                        if (j < ConnectedInnerCornerElementListParts.Count - 1)
                        {
                            IntPoints = new Intersection(ConnectedInnerCornerElementListParts[j], ConnectedInnerCornerElementListParts[j+1]).InCurveIntersectionPoints;
                        }
                        else if (lastElID == sumSkipedEl)
                        {
                            // For a chain that covers the whole contour, the last trial arc is
                            // also checked against the first.
                            IntPoints = new Intersection(ConnectedInnerCornerElementListParts[j], ConnectedInnerCornerElementListParts[0]).InCurveIntersectionPoints;
                        }
                        if (IntPoints.Count == 0)
                        {
                            j++;
                            continue;
                        }
                        if (j < ConnectedInnerCornerElementListParts.Count - 1)
                        {
                            // Removing start j+1 and end j keeps start j and end j+1, so end[k]
                            // still equals start[k+1] for every pair.
                            startElrev.RemoveRange(j + 1, 1);
                            revElem.RemoveRange(j + 1, 1);
                            endElrev.RemoveRange(j, 1);
                            revEndElem.RemoveRange(j, 1);
                            ConnectedInnerCornerElementListParts.RemoveRange(j, 1);
                            RoundInnerCorner(ConnectedInnerCornerElementList[startElrev[j]], ConnectedInnerCornerElementList[endElrev[j]], ref Rounding);
                            ConnectedInnerCornerElementListParts[j] = Rounding;
                        }
                        else if (j > 0 && lastElID == sumSkipedEl)
                        {
                            // Wrap-around merge: the last pair takes over the first pair's end,
                            // and the first pair is dropped. This shifts the last pair to index j
                            // - 1.
                            endElrev[endElrev.Count - 1] = endElrev[0];                            
                            revEndElem[revEndElem.Count - 1] = revEndElem[0];
                            startElrev.RemoveRange(0, 1);
                            revElem.RemoveRange(0, 1);
                            endElrev.RemoveRange(0, 1);
                            revEndElem.RemoveRange(0, 1);
                            ConnectedInnerCornerElementListParts.RemoveRange(0, 1);
                            RoundInnerCorner(ConnectedInnerCornerElementList[startElrev[j - 1]], ConnectedInnerCornerElementList[endElrev[j - 1]], ref Rounding);
                            ConnectedInnerCornerElementListParts[j - 1] = Rounding;
                        }
                        j = 0; //restart search on changed element list
                    }
                    if (m_PrintInfos)
                    {
                        Console.WriteLine("Time for start end element list " + (watch.ElapsedMilliseconds - lastTime).ToString() + "ms");
                        Console.WriteLine("Time for rounding part in function rounding " + watch2.ElapsedMilliseconds.ToString() + "ms");
                    }
                    lastTime = (int)watch.ElapsedMilliseconds;
                    //rounding element list between start and end element. If distance of both elements is more than one element, they will not be connected.
                    //if segment is straight line or then no rounding is possible, the point ist insert to the new element list.
                    // A trial arc above that could not be built has set the error; only the roundings
                    // below decide it.
                    m_Error = RoundingError.NoError;
                    // Final arcs: every pair adds one triple to RevElementList and one to
                    // newIDList.
                    for (int j = 0; j < startElrev.Count; j++)
                    {
                        // Pairs still next to each other in the chain, or wrapping past its end,
                        // are tested again by InnerCorner. Pairs made by a merge always go to
                        // RoundInnerCorner.
                        if (endElrev[j] - startElrev[j] == 1 || endElrev[j] < startElrev[j])
                        {
                            // A pair without an inner corner keeps both elements whole with no arc
                            // between them, and ID -1 marks the gap.
                            if (!m_ToolColl.InnerCorner(ConnectedInnerCornerElementList[startElrev[j]], ConnectedInnerCornerElementList[endElrev[j]], m_Settings.BoundaryAngleInnerCorner))
                            {
                                RevElementListPart = new List<GeomAdaptor_Curve>();
                                RevElementListPart.Add(ConnectedInnerCornerElementList[startElrev[j]]);
                                RevElementListPart.Add(null);
                                RevElementListPart.Add(ConnectedInnerCornerElementList[endElrev[j]]);
                                RevElementList.AddRange(RevElementListPart);

                                newIDList.Add(revElem[j]);
                                newIDList.Add(-1);
                                newIDList.Add(revEndElem[j]);

                                continue;
                            }
                        }
                        // Unlike the trial calls, this call's returned pieces are used: Curve1
                        // trimmed or null, then the arc, then Curve2 trimmed or null.
                        RevElementListPart = RoundInnerCorner(ConnectedInnerCornerElementList[startElrev[j]], ConnectedInnerCornerElementList[endElrev[j]], ref Rounding);
                        if (RevElementListPart.Count != 0)
                        {
                            m_ModificationDone = true;
                            RevElementList.AddRange(RevElementListPart);

                            newIDList.Add(revElem[j]);
                            newIDList.Add(m_CurrentID);
                            newIDList.Add(revEndElem[j]);

                            // The table stores raw IDs resolved through any earlier arc, so a
                            // later lookup of an arc ID needs one step to reach a raw element.
                            m_StartIDRoundingIDEndID.Add(GetStartElement(revElem[j]));
                            m_StartIDRoundingIDEndID.Add(m_CurrentID);
                            m_StartIDRoundingIDEndID.Add(GetEndElement(revEndElem[j]));

                            // Keeps every arc ID equal to m_StartID plus its triple's position in
                            // the table.
                            m_CurrentID++;

                        }
                        else
                        {
                            // Stops this chain; the outer for loop sees the error and ends the
                            // pass.
                            m_Error = RoundingError.RoundingFailed;

                            break;
                        }
                    }
                    if (m_PrintInfos)
                    {
                        Console.WriteLine("Time for rounding element list " + (watch.ElapsedMilliseconds - lastTime).ToString() + "ms");
                    }
                    lastTime = (int)watch.ElapsedMilliseconds;
                    //build contour
                    for (int j = 0; j < RevElementList.Count; j++)
                    {
                        // Writes the chain's triples into ContourParts. When the chain is the
                        // whole contour and wraps, entry 0 (element 0 trimmed at its end) is
                        // skipped here. It is written at the close, merged with the last triple's
                        // end piece.
                        if (ConnectedInnerCornerElementList.Count == m_TmpContour.Count & 
                            j == 0 &
                            m_ToolColl.InnerCorner(ConnectedInnerCornerElementList[ConnectedInnerCornerElementList.Count - 1], ConnectedInnerCornerElementList[0], m_Settings.BoundaryAngleInnerCorner))
                        {
                            j++;
                        }
                        if (RevElementList[j] != null)
                        {
                            //prüfen ob nachfolgende segmente direkt in elemente geschrieben werden können
                            if (j < RevElementList.Count - 1)
                            {
                                // (j + 1) % 3 == 0 means j is an end piece (positions 2, 5, 8) and
                                // j + 1 is the next triple's start piece, a trim of the same
                                // element. Example: entries 2 and 3 are [u_a, Last] and [First,
                                // u_b] of one curve, so they become one curve [u_a, u_b] under the
                                // ID at position 2.
                                if ((j + 1) % 3 == 0 && RevElementList[j + 1] != null)
                                {
                                    ContourParts.Add(new GeomAdaptor_Curve(RevElementList[j].Curve(), RevElementList[j].FirstParameter(), RevElementList[j + 1].LastParameter()));
                                    m_NewIDList.Add(newIDList[j]);
                                    j++;
                                }
                                else
                                {
                                    ContourParts.Add(RevElementList[j]);
                                    m_NewIDList.Add(newIDList[j]);
                                }
                            }
                            else
                            {
                                ContourParts.Add(RevElementList[j]);
                                m_NewIDList.Add(newIDList[j]);
                            }
                        }
                        //if last element is the connected inner corner element then
                        if (ConnectedInnerCornerElementList.Count == m_TmpContour.Count & 
                            j > RevElementList.Count - 4 &
                            m_ToolColl.InnerCorner(ConnectedInnerCornerElementList[ConnectedInnerCornerElementList.Count - 1], ConnectedInnerCornerElementList[0], m_Settings.BoundaryAngleInnerCorner))
                        {
                            if (RevElementList[RevElementList.Count - 2] != null)
                            {
                                ContourParts.Add(RevElementList[RevElementList.Count - 2]);
                                m_NewIDList.Add(newIDList[newIDList.Count-2]);
                            }
                            if (RevElementList[RevElementList.Count - 1] != null)
                            {
                                ContourParts.Add(new GeomAdaptor_Curve(RevElementList[RevElementList.Count - 1].Curve(),
                                    RevElementList[RevElementList.Count - 1].FirstParameter(), RevElementList[0].LastParameter()));
                                m_NewIDList.Add(newIDList[newIDList.Count-1]);
                            }
                            // Pushes j past the end, so the for loop stops.
                            j = RevElementList.Count + 10;
                        }
                    }
                    if (m_PrintInfos)
                    {
                        Console.WriteLine("Time for end rounding " + (watch.ElapsedMilliseconds - lastTime).ToString() + "ms");
                    }
                    Console.WriteLine("Total Time Rounding Step " + m_Steps.ToString() + " " + watch.ElapsedMilliseconds.ToString() + "ms");
                }
                else
                {
                    // An element that takes part in no inner corner is copied with its ID.
                    ContourParts.Add(m_TmpContour[i]);
                    m_NewIDList.Add(m_TmpIDList[i]);
                }
            }
            // The last element is copied here only when no chain took it. A chain ending at
            // lastElID leaves i past it, and a wrapping chain sets connectAllInnerCorners.
            if (i == lastElID - sumSkipedEl && !connectAllInnerCorners)
            {
                ContourParts.Add(m_TmpContour[i]);
                m_NewIDList.Add(m_TmpIDList[i]);
            }
            // On failure the working contour stays as it was and the result is empty. Clearing the
            // flag also ends Round's loop.
            if (m_Error != RoundingError.NoError)
            {
                m_RoundedContour = new List<GeomAdaptor_Curve>();
                m_ModificationDone = false;
                return;
            }
            // Separate copies are kept for the next pass and for the caller.
            m_TmpContour = new List<GeomAdaptor_Curve>(ContourParts);
            m_RoundedContour = new List<GeomAdaptor_Curve>(ContourParts);
        }

        /// <summary>
        /// Runs one pass over an open profile, with the same chain, merge and build steps as
        /// DoOORRounding. The last and first elements are never paired, so no chain wraps, and the
        /// walk goes once from the first element to the last.
        /// </summary>
        private void DoProfileRounding()
        {
            if(m_PrintInfos)
            {
                Console.WriteLine("******************" + m_Steps.ToString() + "********************");
            }
            Stopwatch watch = new Stopwatch();
            int lastTime = 0;

            // The previous pass's output IDs become this pass's input IDs.
            m_TmpIDList = new List<int>(m_NewIDList);
            m_NewIDList = new List<int>();

            List<int> ConnectedInnerCornerElement = new List<int>();

            List<int> revElem, revEndElem;
            List<int> newIDList = new List<int>();
            m_ModificationDone = false;
            List<GeomAdaptor_Curve> ContourParts = new List<GeomAdaptor_Curve>();

            List<GeomAdaptor_Curve> ConnectedInnerCornerElementList = new List<GeomAdaptor_Curve>();
            List<GeomAdaptor_Curve> ConnectedInnerCornerElementListParts = new List<GeomAdaptor_Curve>();
            List<GeomAdaptor_Curve> RevElementList = new List<GeomAdaptor_Curve>();
            GeomAdaptor_Curve Rounding = new GeomAdaptor_Curve();
            List<int> startElrev = new List<int>();
            List<int> endElrev = new List<int>();
            List<GeomAdaptor_Curve> RevElementListPart = new List<GeomAdaptor_Curve>();

            //find rounding
            int lastElID = m_TmpContour.Count - 1;
            if (m_Steps == 0)
            {
                m_InnerCorners = new List<gp_Pnt>();
            }
            int i;
            // The walk stops after a chain whose rounding failed.
            for (i = 0; i < lastElID && m_Error == RoundingError.NoError; i++)
            {
                //get all inner corner elements                    
                ConnectedInnerCornerElementList = new List<GeomAdaptor_Curve>();
                ConnectedInnerCornerElement = new List<int>();
                RevElementList = new List<GeomAdaptor_Curve>();
                newIDList = new List<int>();
                startElrev = new List<int>();
                revElem = new List<int>();
                endElrev = new List<int>();
                revEndElem = new List<int>();
                ConnectedInnerCornerElementListParts = new List<GeomAdaptor_Curve>();

                // A chain starts wherever element i and element i + 1 form an inner corner.
                if ((m_ToolColl.InnerCorner(m_TmpContour[i], m_TmpContour[i + 1], m_Settings.BoundaryAngleInnerCorner)))
                {
                    watch.Start();
                    //add all inner corner element to a list
                    while (i < lastElID && m_ToolColl.InnerCorner(m_TmpContour[i], m_TmpContour[i + 1], m_Settings.BoundaryAngleInnerCorner))
                    {
                        // Each step adds the next element of the chain; the chain's first element
                        // is added only on the first step. The loop leaves i on the chain's last
                        // element, so the for loop resumes after it.
                        if (ConnectedInnerCornerElementList.Count == 0)
                        {
                            ConnectedInnerCornerElementList.Add(m_TmpContour[i]);
                            ConnectedInnerCornerElement.Add(m_TmpIDList[i]);
                        }
                        ConnectedInnerCornerElementList.Add(m_TmpContour[i + 1]);
                        ConnectedInnerCornerElement.Add(m_TmpIDList[i + 1]);
                        i++;
                    }

                    //rounding element list
                    if (m_PrintInfos)
                    {
                        Console.WriteLine("Time for inner corner segment list " + (watch.ElapsedMilliseconds - lastTime).ToString() + "ms");
                    }
                    lastTime = (int)watch.ElapsedMilliseconds;
                    // Trial arcs for each neighbouring pair, used only to find arcs that cross.
                    for (int j = 0; j < ConnectedInnerCornerElementList.Count - 1; j++)
                    {
                        startElrev.Add(j);
                        revElem.Add(ConnectedInnerCornerElement[j]);
                        endElrev.Add(j + 1);
                        revEndElem.Add(ConnectedInnerCornerElement[j + 1]);
                        RoundInnerCorner(ConnectedInnerCornerElementList[j], ConnectedInnerCornerElementList[j + 1], ref Rounding);
                        ConnectedInnerCornerElementListParts.Add(Rounding);
                    }
                    // On the first pass, each pair's corner is recorded as the end point of its
                    // first element.
                    if (m_Steps == 0)
                    {
                        for (int j = 0; j < startElrev.Count; j++)
                        {
                            m_InnerCorners.Add(ConnectedInnerCornerElementList[startElrev[j]].Value(ConnectedInnerCornerElementList[startElrev[j]].LastParameter()));
                        }
                    }

                    //rounding element list for start and end element of inner corner segment
                    for (int j = 0; j < ConnectedInnerCornerElementListParts.Count; )
                    {
                        List<gp_Pnt> IntPoints = new List<gp_Pnt>();
                        // Only neighbouring pairs inside the chain are compared. The last trial
                        // arc has nothing after it, so reaching it ends the loop.
                        if (j < ConnectedInnerCornerElementListParts.Count - 1)
                        {
                            IntPoints = new Intersection(ConnectedInnerCornerElementListParts[j], ConnectedInnerCornerElementListParts[j + 1]).InCurveIntersectionPoints;
                        }
                        if (IntPoints.Count == 0)
                        {
                            j++;
                            continue;
                        }
                        if (j < ConnectedInnerCornerElementListParts.Count - 1)
                        {                            
                            startElrev.RemoveRange(j + 1, 1);
                            revElem.RemoveRange(j + 1, 1);
                            endElrev.RemoveRange(j,1);
                            revEndElem.RemoveRange(j,1);
                            ConnectedInnerCornerElementListParts.RemoveRange(j,1);
                            RoundInnerCorner(ConnectedInnerCornerElementList[startElrev[j]], ConnectedInnerCornerElementList[endElrev[j]], ref Rounding);
                            ConnectedInnerCornerElementListParts[j] = Rounding;
                        }                        
                        j = 0; //restart search on changed element list
                    }
                    if (m_PrintInfos)
                    {
                        Console.WriteLine("Time for start end element list " + (watch.ElapsedMilliseconds - lastTime).ToString() + "ms");
                        Console.WriteLine("Time for rounding part in function rounding " + watch2.ElapsedMilliseconds.ToString() + "ms");
                    }
                    lastTime = (int)watch.ElapsedMilliseconds;
                    //rounding element list between start and end element. If distance of both elements is more than one element, they will not be connected.
                    //if segment is straight line or then no rounding is possible, the point ist insert to the new element list.
                    // A trial arc above that could not be built has set the error; only the roundings
                    // below decide it.
                    m_Error = RoundingError.NoError;
                    // Final arcs for each pair, with the same triple and ID layout as the closed
                    // pass.
                    for (int j = 0; j < startElrev.Count; j++)
                    {
                        // Merged pairs always get an arc; neighbouring pairs are tested again by
                        // InnerCorner first.
                        if (endElrev[j] - startElrev[j] == 1 || endElrev[j] < startElrev[j])
                        {
                            if (!m_ToolColl.InnerCorner(ConnectedInnerCornerElementList[startElrev[j]], ConnectedInnerCornerElementList[endElrev[j]], m_Settings.BoundaryAngleInnerCorner))
                            {
                                RevElementListPart = new List<GeomAdaptor_Curve>();
                                RevElementListPart.Add(ConnectedInnerCornerElementList[startElrev[j]]);
                                RevElementListPart.Add(null);
                                RevElementListPart.Add(ConnectedInnerCornerElementList[endElrev[j]]);
                                RevElementList.AddRange(RevElementListPart);

                                newIDList.Add(revElem[j]);
                                newIDList.Add(-1);
                                newIDList.Add(revEndElem[j]);

                                continue;
                            }
                        }
                        RevElementListPart = RoundInnerCorner(ConnectedInnerCornerElementList[startElrev[j]], ConnectedInnerCornerElementList[endElrev[j]], ref Rounding);
                        if (RevElementListPart.Count != 0)
                        {
                            m_ModificationDone = true;
                            RevElementList.AddRange(RevElementListPart);

                            newIDList.Add(revElem[j]);
                            newIDList.Add(m_CurrentID);
                            newIDList.Add(revEndElem[j]);

                            m_StartIDRoundingIDEndID.Add(GetStartElement(revElem[j]));
                            m_StartIDRoundingIDEndID.Add(m_CurrentID);
                            m_StartIDRoundingIDEndID.Add(GetEndElement(revEndElem[j]));

                            m_CurrentID++;

                        }
                        else
                        {
                            m_Error = RoundingError.RoundingFailed;

                            break;
                        }
                    }
                    if (m_PrintInfos)
                    {
                        Console.WriteLine("Time for rounding element list " + (watch.ElapsedMilliseconds - lastTime).ToString() + "ms");
                    }
                    lastTime = (int)watch.ElapsedMilliseconds;
                    //build contour
                    for (int j = 0; j < RevElementList.Count; j++)
                    {
                        // The same merge of an end piece with the next start piece as in the
                        // closed pass, without the wrap-around handling.
                        if (RevElementList[j] != null)
                        {
                            //prüfen ob nachfolgende segmente direkt in elemente geschrieben werden können
                            if (j < RevElementList.Count - 1)
                            {
                                if ((j + 1) % 3 == 0 && RevElementList[j + 1] != null)
                                {
                                    ContourParts.Add(new GeomAdaptor_Curve(RevElementList[j].Curve(),RevElementList[j].FirstParameter(),RevElementList[j+1].LastParameter()));
                                    m_NewIDList.Add(newIDList[j]);
                                    j++;
                                }
                                else
                                {
                                    ContourParts.Add(RevElementList[j]);
                                    m_NewIDList.Add(newIDList[j]);
                                }
                            }
                            else
                            {
                                ContourParts.Add(RevElementList[j]);
                                m_NewIDList.Add(newIDList[j]);
                            }
                        }
                    }
                    if (m_PrintInfos)
                    {
                        Console.WriteLine("Time for end rounding " + (watch.ElapsedMilliseconds - lastTime).ToString() + "ms");
                    }
                    Console.WriteLine("Total Time Rounding Step " + m_Steps.ToString() + " " + watch.ElapsedMilliseconds.ToString() + "ms");
                }
                else
                {
                    ContourParts.Add(m_TmpContour[i]);
                    m_NewIDList.Add(m_TmpIDList[i]);
                }
            }
            // Copies the last element unless a chain ended on it and moved i past it.
            if (i == lastElID)
            {
                ContourParts.Add(m_TmpContour[i]);
                m_NewIDList.Add(m_TmpIDList[i]);
            }
            // On failure the working contour is kept and the result is empty.
            if (m_Error != RoundingError.NoError)
            {
                m_RoundedContour = new List<GeomAdaptor_Curve>();
                m_ModificationDone = false;
                return;
            }
            m_TmpContour = new List<GeomAdaptor_Curve>(ContourParts);
            m_RoundedContour = new List<GeomAdaptor_Curve>(ContourParts);
        }

        /// <summary>
        /// Maps an ID to the raw element it starts from. Raw IDs return themselves, and arc IDs
        /// read the start entry of their triple.
        /// </summary>
        private int GetStartElement(int startID)
        {
            if (startID >= m_StartID)
            {
                // Example: with m_StartID 4, arc ID 5 reads index 3.
                int index = (startID - m_StartID) * 3;
                return GetStartElement(m_StartIDRoundingIDEndID[index]);
            }
            return startID;
        }

        /// <summary>
        /// Maps an ID to the raw element it ends on, reading the third entry of an arc's triple.
        /// </summary>
        private int GetEndElement(int endID)
        {
            if (endID >= m_StartID)
            {
                // Example: with m_StartID 4, arc ID 5 reads index 5.
                int index = (endID - m_StartID) * 3 + 2;
                return GetEndElement(m_StartIDRoundingIDEndID[index]);
            }
            return endID;
        }

        /// <summary>
        /// Builds a rounding of m_RoundingRadius between Curve1 and Curve2, treating Curve1's end
        /// as the corner. It returns three entries (Curve1 trimmed or null, arc, Curve2 trimmed or
        /// null), where null means the arc replaces that element whole. On failure it returns an
        /// empty list and sets m_Error. Rounding may be assigned even for candidates that are later
        /// rejected.
        /// </summary>
        public List<GeomAdaptor_Curve> RoundInnerCorner(GeomAdaptor_Curve Curve1, GeomAdaptor_Curve Curve2, ref GeomAdaptor_Curve Rounding)
        {
            List<GeomAdaptor_Curve> contourInnerCornerElement = new List<GeomAdaptor_Curve>();
            List<gp_Pnt> pointIntersection = new List<gp_Pnt>();

            gp_Pnt intersection_pnt, pnt1;
            double u1_end;
            gp_Vec vec1;
            gp_Pnt pnt2;
            gp_Vec vec2;

            gp_Pnt pnt;
            double u2_start;
            int i;
            // Create the projection algorithm.
            GeomAPI_ProjectPointOnCurve extrema;
            Geom_Circle ci = new Geom_Circle(new gp_Circ());
            //define arc angle and arc values
            double arcAngle;
            double arcRadLen = 0.0;
            gp_Circ circ;
            TopoDS_Edge edge;

            GeomAdaptor_Curve circle1 = new GeomAdaptor_Curve();
            GeomAdaptor_Curve circle2 = new GeomAdaptor_Curve();
            // Every arc lies in the settings plane: its normal is the circle axis, and its X axis
            // is the zero direction for start angles.
            gp_Dir dir = m_Settings.Plane.Axis().Direction();
            gp_Vec m_Normal = new gp_Vec(dir);
            gp_Vec m_xDir = new gp_Vec(m_Settings.Plane.XAxis().Direction());
            GeomAdaptor_Curve curve_off1, curve_off2;

            // Both curves are offset by the radius; state 0 uses a crossing point of the two
            // offsets as the arc centre.
            OffsetCurve offset = new OffsetCurve(m_RoundingRadius, new gp_Vec(m_Settings.Plane.Axis().Direction()));
            curve_off1 = offset.GetOffsetCurve(Curve1);
            curve_off2 = offset.GetOffsetCurve(Curve2);

            watch2.Start();
            bool ready = false;
            int state;
            // An element that is already a circle of exactly the rounding radius sends the search
            // to states 1 to 3. Otherwise, crossing offsets choose state 0 and no crossing falls
            // back to state 1. The comparison is exact, so a radius differing by rounding noise
            // takes the offset route.
            if (Curve1.GetCurveType() == GeomAbs_CurveType.GeomAbs_Circle &&
                Curve1.Circle().Radius() == m_RoundingRadius &&
                Curve2.GetCurveType() == GeomAbs_CurveType.GeomAbs_Circle &&
                Curve2.Circle().Radius() == m_RoundingRadius)
            {
                state = 3;
            }
            else if (Curve1.GetCurveType() == GeomAbs_CurveType.GeomAbs_Circle &&
                Curve1.Circle().Radius() == m_RoundingRadius)
            {
                state = 1;
            }
            else if (Curve2.GetCurveType() == GeomAbs_CurveType.GeomAbs_Circle &&
                Curve2.Circle().Radius() == m_RoundingRadius)
            {
                state = 2;
            }
            else
            {
                pointIntersection = new Intersection(curve_off1, curve_off2).InCurveIntersectionPoints;
                if (pointIntersection.Count > 0)
                {
                    state = 0;
                }
                else
                {
                    state = 1;
                }
            }
            watch2.Stop();
            // States: 0 builds an arc centred on the offsets' crossing, then finishes. 1 tries an
            // arc through Curve1's start, then goes to 2. 2 tries one through Curve2's end, then
            // finishes, or goes to 3 if nothing was found. 3 builds one from Curve1's start to
            // Curve2's end, then finishes. 4 ends the loop.
            while (!ready)
            {
                switch (state)
                {
                    case 0:
                        //Find nearest point from end point of curve 1 to intersection points
                        pnt1 = Curve1.Value(Curve1.LastParameter());
                        // Of several crossings, the one closest to Curve1's end point becomes the
                        // centre.
                        i = 0;
                        double distmin = pnt1.Distance(pointIntersection[0]);
                        for (int j = 1; j < pointIntersection.Count; j++)
                        {
                            if (System.Math.Abs(pnt1.Distance(pointIntersection[j])) < distmin)
                            {
                                i = j;
                                distmin = System.Math.Abs(pnt1.Distance(pointIntersection[j]));
                            }
                        }
                        intersection_pnt = pointIntersection[i];
                        // Projects the centre onto Curve1 within its bounds; the foot is where the
                        // arc meets Curve1.
                        extrema = new GeomAPI_ProjectPointOnCurve(intersection_pnt, Curve1.Curve(), Curve1.FirstParameter(), Curve1.LastParameter());
                        pnt1 = extrema.NearestPoint();
                        vec1 = new gp_Vec(intersection_pnt, pnt1);
                        i = 1;
                        // NearestPoint is one of the indexed solutions, which count from 1, so
                        // this scan finds its parameter.
                        while (!extrema.Point(i).IsEqual(pnt1, m_Settings.Tolerance))
                        {
                            i++;
                        }
                        u1_end = extrema.Parameter(i);

                        // Curve1 is trimmed to end at the foot. If the foot lies at its start
                        // within tolerance, the arc replaces the whole element and null takes its
                        // place.
                        if (System.Math.Abs(Curve1.FirstParameter() - u1_end) > m_Settings.Tolerance)
                        {
                            // From here curve_off1 and curve_off2 hold trimmed pieces of the input
                            // curves, not offsets.
                            curve_off1 = new GeomAdaptor_Curve(Curve1.Curve(), Curve1.FirstParameter(), u1_end);
                        }
                        else
                        {
                            curve_off1 = null;
                        }

                        extrema.Dispose();
                        extrema = new GeomAPI_ProjectPointOnCurve(intersection_pnt, Curve2.Curve(), Curve2.FirstParameter(), Curve2.LastParameter());
                        pnt2 = extrema.NearestPoint();
                        vec2 = new gp_Vec(intersection_pnt, pnt2);
                        // The start angle is the direction from the centre to Curve2's foot,
                        // measured from the plane X axis around the normal. The span is the
                        // unsigned angle between the two foot directions. Example: X axis (1,0,0),
                        // normal (0,0,1), vec2 (0,-r,0) and vec1 (-r,0,0) give start -π/2 and span
                        // π/2.
                        arcAngle = m_xDir.AngleWithRef(vec2, m_Normal);
                        arcRadLen = vec2.Angle(vec1);

                        // Finds the parameter of Curve2's foot, where the trimmed Curve2 begins.
                        i = 1; while (!extrema.Point(i).IsEqual(pnt2, m_Settings.Tolerance)) { i++; };
                        u2_start = extrema.Parameter(i);
                        extrema.Dispose();

                        //initialize curve in 2. curve
                        if (System.Math.Abs(Curve2.LastParameter() - u2_start) > m_Settings.Tolerance)
                        {
                            curve_off2 = new GeomAdaptor_Curve(Curve2.Curve(), u2_start, Curve2.LastParameter());
                        }
                        else
                        {
                            curve_off2 = null;
                        }
                        // now we have a closed wire. Make circle
                        ci = new Geom_Circle(new gp_Circ(new gp_Ax2(intersection_pnt, m_Settings.Plane.Axis().Direction()), m_RoundingRadius));
                        // The arc runs from arcAngle to arcAngle + arcRadLen on a circle of the
                        // rounding radius around the centre.
                        Rounding = new GeomAdaptor_Curve(ci, arcAngle, arcAngle + arcRadLen);
                        Rounding = m_ToolColl.ChangeDirection(Rounding);

                        contourInnerCornerElement.Add(curve_off1);
                        contourInnerCornerElement.Add(Rounding);
                        contourInnerCornerElement.Add(curve_off2);

                        state = 4;
                        break;

                    case 1:
                        // A circle of the radius around Curve1's start holds every centre whose
                        // arc passes through that point. Its crossing with Curve2's offset gives
                        // the centre, and only a single crossing is accepted.
                        pnt = Curve1.Value(Curve1.FirstParameter());

                        circ = new gp_Circ(new gp_Ax2(pnt, dir), m_RoundingRadius);
                        edge = new BRepBuilderAPI_MakeEdge(circ).Edge();

                        pointIntersection = new Intersection(new BRepAdaptor_Curve(edge).Curve(), curve_off2).InCurveIntersectionPoints;
                        if (pointIntersection.Count == 1)
                        {
                            intersection_pnt = pointIntersection[0];
                            vec1 = new gp_Vec(intersection_pnt, pnt);
                            extrema = new GeomAPI_ProjectPointOnCurve(intersection_pnt, Curve2.Curve(), Curve2.FirstParameter(), Curve2.LastParameter());
                            pnt2 = extrema.NearestPoint();
                            vec2 = new gp_Vec(intersection_pnt, pnt2);
                            arcAngle = m_xDir.AngleWithRef(vec2, m_Normal);
                            arcRadLen = vec2.Angle(vec1);

                            i = 1; while (!extrema.Point(i).IsEqual(pnt2, m_Settings.Tolerance)) { i++; };
                            u2_start = extrema.Parameter(i);

                            // circle2 here holds Curve2 trimmed from its foot to its end.
                            circle2 = new GeomAdaptor_Curve(Curve2.Curve(), u2_start, Curve2.LastParameter());

                            ci = new Geom_Circle(new gp_Circ(new gp_Ax2(intersection_pnt, dir), m_RoundingRadius));
                            Rounding = new GeomAdaptor_Curve(ci, arcAngle, arcAngle + arcRadLen);
                            Rounding = m_ToolColl.ChangeDirection(Rounding);

                            // The candidate is kept only with a positive span and when the arc's
                            // end meets the trimmed Curve2 within tolerance. The leading null
                            // means the arc replaces Curve1 whole.
                            if (arcRadLen > 0 &&
                                Rounding.Value(Rounding.LastParameter()).Distance(circle2.Value(circle2.FirstParameter())) < m_Settings.Tolerance)
                            {
                                contourInnerCornerElement.Add(null);
                                contourInnerCornerElement.Add(Rounding);
                                contourInnerCornerElement.Add(circle2);
                            }
                        }
                        // State 2 always runs next, so both one-sided candidates can be compared.
                        state = 2;
                        break;
                    case 2:
                        // Mirror of state 1: the centre lies on a circle around Curve2's end where
                        // it crosses Curve1's offset.
                        pnt = Curve2.Value(Curve2.LastParameter());

                        circ = new gp_Circ(new gp_Ax2(pnt, dir), m_RoundingRadius);
                        edge = new BRepBuilderAPI_MakeEdge(circ).Edge();

                        // When Curve1 is an arc of the rounding radius bent toward its centre, its
                        // offset is a circle of radius 0, which crosses nothing.
                        pointIntersection = curve_off1.GetCurveType() == GeomAbs_CurveType.GeomAbs_Circle && curve_off1.Circle().Radius() == 0
                            ? new List<gp_Pnt>()
                            : new Intersection(curve_off1, new BRepAdaptor_Curve(edge).Curve()).InCurveIntersectionPoints;
                        // As in state 1, only a single crossing is accepted.
                        if (pointIntersection.Count == 1)
                        {
                            intersection_pnt = pointIntersection[0];
                            extrema = new GeomAPI_ProjectPointOnCurve(intersection_pnt, Curve1.Curve(), Curve1.FirstParameter(), Curve1.LastParameter());
                            pnt1 = extrema.NearestPoint();
                            vec1 = new gp_Vec(intersection_pnt, pnt1);
                            i = 1; while (!extrema.Point(i).IsEqual(pnt1, m_Settings.Tolerance)) { i++; };
                            u1_end = extrema.Parameter(i);

                            // Curve1 is kept from its start up to its foot; the arc then replaces
                            // Curve2 whole.
                            curve_off1 = new GeomAdaptor_Curve(Curve1.Curve(), Curve1.FirstParameter(), u1_end);

                            vec2 = new gp_Vec(intersection_pnt, pnt);
                            arcAngle = m_xDir.AngleWithRef(vec2, m_Normal);
                            arcRadLen = vec2.Angle(vec1);

                            ci = new Geom_Circle(new gp_Circ(new gp_Ax2(intersection_pnt, m_Settings.Plane.Axis().Direction()), m_RoundingRadius));
                            Rounding = new GeomAdaptor_Curve((Geom_Curve)ci, arcAngle, arcAngle + arcRadLen);
                            Rounding = m_ToolColl.ChangeDirection(Rounding);

                            // The candidate is kept only with a positive span and when the trimmed
                            // Curve1 ends at the arc's start within tolerance.
                            if (arcRadLen > 0 && curve_off1.Value(curve_off1.LastParameter()).Distance(Rounding.Value(Rounding.FirstParameter())) < m_Settings.Tolerance)
                            {
                                // The first valid candidate is taken directly. When state 1
                                // already holds one, this one replaces it only if the held arc's
                                // parameter span is larger than this span, so the shorter arc
                                // wins.
                                if (contourInnerCornerElement.Count == 0)
                                {
                                    contourInnerCornerElement.Add(curve_off1);
                                    contourInnerCornerElement.Add(Rounding);
                                    contourInnerCornerElement.Add(null);
                                }
                                else if (contourInnerCornerElement[1].LastParameter() - contourInnerCornerElement[1].FirstParameter() > arcRadLen)
                                {
                                    contourInnerCornerElement = new List<GeomAdaptor_Curve>();
                                    contourInnerCornerElement.Add(curve_off1);
                                    contourInnerCornerElement.Add(Rounding);
                                    contourInnerCornerElement.Add(null);
                                }
                            }
                        }
                        // The result must still start at Curve1's start and end at Curve2's end
                        // within tolerance, as reported by GetStartAndEndPoint. Otherwise it is
                        // discarded and state 3 is tried.
                        if (contourInnerCornerElement.Count > 0)
                        {
                            gp_Pnt startPoint = new gp_Pnt();
                            gp_Pnt endPoint = new gp_Pnt();
                            m_ToolColl.GetStartAndEndPoint(contourInnerCornerElement, ref startPoint, ref endPoint);
                            if (Curve1.Value(Curve1.FirstParameter()).Distance(startPoint) > m_Settings.Tolerance ||
                                Curve2.Value(Curve2.LastParameter()).Distance(endPoint) > m_Settings.Tolerance)
                            {
                                contourInnerCornerElement.Clear();
                            }
                        }
                        if (contourInnerCornerElement.Count == 0)
                        {
                            state = 3;
                        }
                        else
                        {
                            state = 4;
                        }
                        break;

                    case 3:
                        // Create rounding between 2 arcs
                        pnt1 = Curve1.Value(Curve1.FirstParameter());
                        // Circles of the radius around Curve1's start and Curve2's end; a centre
                        // on both gives an arc through both points, which replaces both elements.
                        ci = new Geom_Circle(new gp_Circ(new gp_Ax2(pnt1, dir), m_RoundingRadius));
                        circle1 = new GeomAdaptor_Curve(ci);

                        pnt2 = Curve2.Value(Curve2.LastParameter());
                        ci = new Geom_Circle(new gp_Circ(new gp_Ax2(pnt2, dir), m_RoundingRadius));
                        circle2 = new GeomAdaptor_Curve(ci);

                        pointIntersection = new Intersection(circle1, circle2).InCurveIntersectionPoints;

                        // Fewer or more than two crossings leave the list empty.
                        if (pointIntersection.Count == 2)
                        {
                            pnt = Curve1.Value(Curve1.LastParameter());
                            // Of the two crossings, the one farther from Curve1's end point
                            // becomes the centre.
                            if (pointIntersection[0].Distance(pnt) > pointIntersection[1].Distance(pnt))
                            {
                                intersection_pnt = pointIntersection[0];
                            }
                            else
                            {
                                intersection_pnt = pointIntersection[1];
                            }
                            vec1 = new gp_Vec(intersection_pnt, pnt1);
                            vec2 = new gp_Vec(intersection_pnt, pnt2);
                            arcAngle = m_xDir.AngleWithRef(vec2, m_Normal);
                            arcRadLen = vec2.Angle(vec1);

                            ci = new Geom_Circle(new gp_Circ(new gp_Ax2(intersection_pnt, m_Settings.Plane.Axis().Direction()), m_RoundingRadius));
                            Rounding = new GeomAdaptor_Curve(ci, arcAngle, arcAngle + arcRadLen);
                            Rounding = m_ToolColl.ChangeDirection(Rounding);

                            contourInnerCornerElement.Add(null);
                            contourInnerCornerElement.Add(Rounding);
                            contourInnerCornerElement.Add(null);
                        }
                        state = 4;

                        break;
                    case 4:
                        ready = true;
                        break;
                }
            }
            // Any path that produced no triple ends with RoundingFailed.
            if (contourInnerCornerElement.Count == 0)
            {
                m_Error = RoundingError.RoundingFailed;
            }
            watch2.Stop();
            return contourInnerCornerElement;
        }

        /// <summary>
        /// Builds one Comparison from raw to rounded and one from rounded to raw, both in the XY
        /// drawing plane, and marks both lists current. It reads m_RoundedContour as it stands,
        /// which is empty after a failed rounding and null before any rounding.
        /// </summary>
        private void CompareRoundings()
        {
            Stopwatch watch = new Stopwatch();
            watch.Start();
            m_ComparisonsNormalToRaw = new List<Comparison>();
            m_ComparisonsNormalToRounding = new List<Comparison>();

            m_ComparisonsNormalToRaw.Add(new Comparison(m_RawContour, m_RoundedContour, Nortabex.OCCTools.Settings.DrawingPlaneOrientation.XY, 100));
            m_ComparisonsNormalToRounding.Add(new Comparison(m_RoundedContour, m_RawContour, Nortabex.OCCTools.Settings.DrawingPlaneOrientation.XY, 100));
            m_ComparisonDone = true;
            watch.Stop();
            Console.WriteLine("Time for calculate comparisons " + watch.ElapsedMilliseconds.ToString() + "ms");
        }
    #endregion

        #region public enums

        /// <summary>
        /// Outcome stored in Error by Round and RoundOnce; NoError is the state before a failure is
        /// found.
        /// </summary>
        public enum RoundingError
        {
            NoError,
            RadiusEqualsOrLessZero,
            RoundingFailed
        }

        #endregion
    }
}
