/*
 * Turns a raw contour into a path that a tool outline can follow. The constructor first splits the
 * raw lines and arcs into pieces that only rise or only fall in Y. It then walks those pieces in
 * order. Rising pieces are kept. A falling piece is kept whole if the tool, with its first point
 * moved along it, never touches the pieces from there on; otherwise it is cut at the last free
 * point and joined by a horizontal segment in +X to the rising piece it meets. Both passes share
 * m_SpecialRawCurves, which the second pass trims and shortens in place, so they must run in this
 * order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.OCCTools.Collections;
using gp;
using GeomAdaptor;
using Adaptor3d;
using GeomAbs;
using BRepAdaptor;
using BRepBuilderAPI;
using TopoDS;
using Nortabex.OCCTools.Tools;

namespace Nortabex.OCCTools.Profiling
{
    public class SpecialRawCurves
    {
        /// <summary>
        /// Output of makeModifiedRawCurves in path order: rising pieces, falling pieces whole or
        /// cut at their last collision-free point, and the horizontal bridges after cut ones.
        /// </summary>
        public List<GeomAdaptor_Curve> ModifiedRawCurves { get; protected set; }


        private GeomAdaptorToolCollection m_GeomTool = new GeomAdaptorToolCollection();

        private List<GeomAdaptor_Curve> m_RawCurves;
        /// <summary>
        /// Raw curves split into single-direction pieces; makeModifiedRawCurves trims and removes
        /// entries while walking it, and hasIntersection reads it from a given index.
        /// </summary>
        private List<SpecialRawCurve> m_SpecialRawCurves;
        /// <summary>
        /// Tool outline; the start point of its first curve is the anchor moved onto each tested
        /// point.
        /// </summary>
        private List<GeomAdaptor_Curve> m_ToolCurves;

       


        public SpecialRawCurves(List<GeomAdaptor_Curve> toolCurves, List<GeomAdaptor_Curve> rawCurves)
        {
            this.m_RawCurves = rawCurves;
            this.m_ToolCurves = toolCurves;

            makeSpecialRawCurves();
            makeModifiedRawCurves();
        }

        /// <summary>
        /// Fills m_SpecialRawCurves from m_RawCurves in order. The Y sign of dir, the first
        /// derivative at the start of each curve, decides whether a piece rises or falls. Only line
        /// and circle adaptors are handled; curves of any other type add no piece.
        /// </summary>
        private void makeSpecialRawCurves()
        {

            this.m_SpecialRawCurves = new List<SpecialRawCurve>();

            gp_Pnt pnt = new gp_Pnt();
            gp_Vec dir = new gp_Vec();
            SpecialRawCurve curve;
            foreach (GeomAdaptor_Curve item in this.m_RawCurves)
            {
                curve = new SpecialRawCurve();
                item.D1(item.FirstParameter(), ref pnt, ref dir);

                switch (item.GetCurveType())
                {
                    case GeomAbs_CurveType.GeomAbs_Line:
                        curve.Curve = item;
                        // A line keeps one direction along its length; a horizontal line, with Y
                        // exactly zero, counts as rising.
                        curve.Direction = dir.Y() >= 0 ? CurveDirection.Raising : CurveDirection.Falling;

                        this.m_SpecialRawCurves.Add(curve);
                        break;
                    case GeomAbs_CurveType.GeomAbs_Circle:

                        // middle1 and middle2 are the top and bottom points of the full circle, r
                        // above and below its centre in Y. Example: centre (0, 0, 0) and r 2 give
                        // (0, 2, 0) and (0, -2, 0).
                        double r = item.Circle().Radius();

                        var middle1 = item.Circle().Location().Translated(new gp_Vec(0, r, 0));
                        var middle2 = item.Circle().Location().Translated(new gp_Vec(0, -r, 0));

                        var circle = new List<GeomAdaptor_Curve>() { item };

                        // top holds when the arc passes through the top point somewhere away from
                        // both of its ends.
                        bool top = this.m_GeomTool.IsPointInContour(circle, middle1) &&
                            !middle1.IsEqual(item.Value(item.FirstParameter()), 1e-10) &&
                            !middle1.IsEqual(item.Value(item.LastParameter()), 1e-10);

                        // If the arc passes its lowest point, it is split there into a falling
                        // half followed by a rising half. An arc that passes its highest point
                        // too is also split there: it first rises to it when it starts rising,
                        // else it falls from it last. A turning point at an end of the arc
                        // splits nothing; such an arc is taken whole below.
                        if (this.m_GeomTool.IsPointInContour(circle, middle2) &&
                            !middle2.IsEqual(item.Value(item.FirstParameter()), 1e-10) &&
                            !middle2.IsEqual(item.Value(item.LastParameter()), 1e-10))
                        {
                            // When the arc also passes the top, start and end cut the top part off
                            // the falling-then-rising pair. The top is the start of that pair when
                            // the arc first rises, and its end when the arc first falls.
                            var start = top && dir.Y() > 0 ? middle1 : item.Value(item.FirstParameter());
                            var end = top && dir.Y() <= 0 ? middle1 : item.Value(item.LastParameter());
                            if (top && dir.Y() > 0)
                            {
                                // Each part is rebuilt as a new edge on the same circle between
                                // two of its points, then read back as a GeomAdaptor curve.
                                curve.Curve = new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(item.Circle(), item.Value(item.FirstParameter()), middle1).Edge()).Curve();
                                curve.Direction = CurveDirection.Raising;
                                this.m_SpecialRawCurves.Add(curve);
                                curve = new SpecialRawCurve();
                            }

                            curve.Curve = new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(item.Circle(), start, middle2).Edge()).Curve();
                            curve.Direction = CurveDirection.Falling;
                            this.m_SpecialRawCurves.Add(curve);

                            curve = new SpecialRawCurve();
                            curve.Curve = new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(item.Circle(), middle2, end).Edge()).Curve();
                            curve.Direction = CurveDirection.Raising;
                            this.m_SpecialRawCurves.Add(curve);

                            if (top && dir.Y() <= 0)
                            {
                                curve = new SpecialRawCurve();
                                curve.Curve = new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(item.Circle(), middle1, item.Value(item.LastParameter())).Edge()).Curve();
                                curve.Direction = CurveDirection.Falling;
                                this.m_SpecialRawCurves.Add(curve);
                            }
                        }
                        else if (top)
                        {
                            // An arc that passes only the top point must rise to it and fall after
                            // it, so dir is not checked here.
                            curve.Curve = new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(item.Circle(), item.Value(item.FirstParameter()), middle1).Edge()).Curve();
                            curve.Direction = CurveDirection.Raising;
                            this.m_SpecialRawCurves.Add(curve);

                            curve = new SpecialRawCurve();
                            curve.Curve = new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(item.Circle(), middle1, item.Value(item.LastParameter())).Edge()).Curve();
                            curve.Direction = CurveDirection.Falling;
                            this.m_SpecialRawCurves.Add(curve);
                        }
                        else
                        {

                            // An end of the arc may itself be a turning point, where the Y of the
                            // derivative is zero. Sampling 0.001 further in gives the sign for the
                            // whole arc.
                            item.D1(item.FirstParameter() + 0.001, ref pnt, ref dir);


                            curve.Curve = item;
                            curve.Direction = dir.Y() >= 0 ? CurveDirection.Raising : CurveDirection.Falling;

                            this.m_SpecialRawCurves.Add(curve);
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Walks the split pieces once and builds ModifiedRawCurves. It edits m_SpecialRawCurves as
        /// it goes, so it relies on makeSpecialRawCurves having filled that list, and later steps
        /// see pieces already trimmed by earlier ones.
        /// </summary>
        public void makeModifiedRawCurves()
        {
            this.ModifiedRawCurves = new List<GeomAdaptor_Curve>();
            gp_Pnt pnt = new gp_Pnt();
            var dir = new gp_Vec();

            double param1;
            double param2;

            int index = 0;
            var raisingParts = new List<GeomAdaptor_Curve>(this.m_SpecialRawCurves.Where(item => item.Direction == CurveDirection.Raising).Select(item => item.Curve));
            while (index < this.m_SpecialRawCurves.Count)
            {
                var curve = this.m_SpecialRawCurves[index];
                // Rebuilt on each pass because an earlier bridge may have trimmed a rising piece
                // or removed entries.
                raisingParts = new List<GeomAdaptor_Curve>(this.m_SpecialRawCurves.Where(item => item.Direction == CurveDirection.Raising).Select(item => item.Curve));

                if (curve.Direction == CurveDirection.Falling)
                {
                    double deltaParam;
                    // Scan step in curve parameter: 0.1 length units along a line, and 0.001
                    // radians along an arc.
                    switch (curve.Curve.GetCurveType())
                    {
                        case GeomAbs_CurveType.GeomAbs_Line:
                            deltaParam = 0.1;
                            break;
                        case GeomAbs_CurveType.GeomAbs_Circle:
                            deltaParam = 0.001;
                            break;
                        default:
                            deltaParam = 0.1;
                            break;

                    }
                    param1 = curve.Curve.FirstParameter();
                    pnt = curve.Curve.Value(param1);
                    // Steps forward until the tool placed at pnt touches a piece from index
                    // onward, or the parameter passes the end. Example: on a line over 0 to 1,
                    // free at 0.3 and touching at 0.4, the scan stops at about 0.4.
                    while (!this.hasIntersection(pnt, index) && param1 < curve.Curve.LastParameter())
                    {
                        param1 = param1 + deltaParam;
                        pnt = curve.Curve.Value(param1);

                    }

                    // The piece is kept whole only when the scan stepped past the end and the end
                    // point itself is still free.
                    if (param1 > curve.Curve.LastParameter() && !this.hasIntersection(curve.Curve.Value(curve.Curve.LastParameter()), index))
                    {
                        this.ModifiedRawCurves.Add(curve.Curve);
                    }
                    else
                    {
                        // The collision lies between the last free step and the first colliding
                        // step, or the end point when the scan passed it; bisection narrows this
                        // to 1e-14, or until the midpoint no longer moves. param1 always stays on
                        // the collision-free side.
                        param2 = Math.Min(param1, curve.Curve.LastParameter());
                        param1 = param1 - deltaParam;

                        do
                        {
                            // Example: with param1 0.3 free and param2 0.4 touching, the midpoint
                            // 0.35 replaces whichever bound shares its state.
                            if (this.hasIntersection(curve.Curve.Value((param1 + param2) / 2), index))
                            {
                                param2 = (param1 + param2) / 2;
                            }
                            else
                            {
                                param1 = (param1 + param2) / 2;
                            }
                        }
                        while (param2 - param1 > 0.00000000000001 && (param1 + param2) / 2 > param1 && (param1 + param2) / 2 < param2);

                        // pnt is the last collision-free point found on the falling piece.
                        pnt = curve.Curve.Value(param1);


                        // Horizontal probe 100 units long in +X from pnt, used to find where the
                        // path meets a rising piece again.
                        var edge = new BRepBuilderAPI_MakeEdge(pnt, new gp_Pnt(pnt.X() + 100, pnt.Y(), pnt.Z())).Edge();

                        GeomAdaptor_Curve line = new BRepAdaptor_Curve(edge).Curve();

                        var parameters = this.m_GeomTool.IntersectionCurveWithContour(line, raisingParts);
                        parameters = parameters.OrderBy(item => item).ToList();

                        // Parameters up to 1e-10 are skipped so that a hit at pnt itself is
                        // ignored; First throws if nothing lies beyond it. Example: pnt (5, 3, 0)
                        // and a rising piece crossing Y 3 at X 12 give sPnt (12, 3, 0).
                        var sPnt = line.Value((parameters.First(item => item > 0.0000000001)));


                        var indexes = this.m_GeomTool.FindCurveToPoint(raisingParts, sPnt);
                        // Exactly one rising piece must contain sPnt; any other count throws.
                        if (indexes.Count == 1)
                        {
                            // Keeps the falling piece from its own start up to pnt, on the same
                            // underlying geometry.
                            this.ModifiedRawCurves.Add(new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(this.m_SpecialRawCurves[index].Curve.Curve()
                                                                                                        , this.m_SpecialRawCurves[index].Curve.Value(this.m_SpecialRawCurves[index].Curve.FirstParameter()),
                                                                                                        pnt).Edge()).Curve());

                            // Finds the position in the full piece list of the entry whose Curve
                            // is the rising piece that was hit.
                            int newIndex = this.m_SpecialRawCurves.IndexOf(this.m_SpecialRawCurves.First(item => item.Curve == raisingParts[indexes[0]]));

                           


                            // The rising piece now starts at sPnt, so its part below the bridge is
                            // dropped.
                            this.m_SpecialRawCurves[newIndex].Curve = new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(this.m_SpecialRawCurves[newIndex].Curve.Curve(), sPnt,
                                    this.m_SpecialRawCurves[newIndex].Curve.Value(this.m_SpecialRawCurves[newIndex].Curve.LastParameter())).Edge()).Curve();

                            // Removes the pieces skipped by the bridge. Each removal shifts later
                            // entries down, so index + 1 is reused, and the next pass takes the
                            // trimmed rising piece.
                            for (int i = index + 1; i < newIndex; i++)
                            {
                                // Example: with index 2 and newIndex 5, two entries are removed,
                                // the old 3 and 4, and the rising piece moves to 3.
                                this.m_SpecialRawCurves.RemoveAt(index + 1);
                            }

                            // The bridge from pnt to sPnt follows the trimmed falling piece, which
                            // keeps the output in path order.
                            this.ModifiedRawCurves.Add(new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(pnt, sPnt).Edge()).Curve());

                        }
                        else
                        {
                            throw new Exception();
                        }
                    }
                }
                else
                {
                    // Rising pieces, including ones trimmed by an earlier bridge, are added
                    // unchanged.
                    this.ModifiedRawCurves.Add(curve.Curve);
                }
                index = index + 1;
            }
        }

        /// <summary>
        /// Moves the tool outline so its first point sits on pnt, then tests it against the split
        /// raw pieces from index onward. Pieces before index are not checked.
        /// </summary>
        public bool hasIntersection(gp_Pnt pnt, int index)
        {
            // The translation maps the start of the first tool curve onto pnt; an empty tool list
            // throws here.
            var startPnt = this.m_ToolCurves[0].Value(this.m_ToolCurves[0].FirstParameter());
            var trsf = new gp_Trsf();
            trsf.SetTranslation(startPnt, pnt);

            var newToolCurves = new List<GeomAdaptor_Curve>();

            TopoDS_Shape shape;
            foreach (var curve in this.m_ToolCurves)
            {
                // Each tool curve is rebuilt as an edge over its own range and transformed as a
                // copy, so m_ToolCurves is left unchanged.
                shape = new BRepBuilderAPI_MakeEdge(curve.Curve(), curve.FirstParameter(), curve.LastParameter()).Shape();

                newToolCurves.Add(new BRepAdaptor_Curve(TopoDS.TopoDS.ToEdge(new BRepBuilderAPI_Transform(shape, trsf, true).Shape())).Curve());
            }

            for (int i = index; i < this.m_SpecialRawCurves.Count; i++)
            {
                for (int j = 0; j < newToolCurves.Count; j++)
                {
                    // Returns at the first pair of piece and moved tool curve that reports any
                    // in-curve intersection point.
                    Intersection intersection = new Intersection(this.m_SpecialRawCurves[i].Curve, newToolCurves[j], true);

                    if (intersection.InCurveIntersectionPoints.Count > 0)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// One single-direction piece of a raw curve, with whether it rises or falls in Y.
        /// </summary>
        internal class SpecialRawCurve
        {
            internal GeomAdaptor_Curve Curve;
            internal CurveDirection Direction;
        }

        internal enum CurveDirection
        {
            Raising,
            Falling,
        }
    }
}
