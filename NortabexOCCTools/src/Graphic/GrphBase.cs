/*
 * Base for drawable profiles. Subclasses supply the profile edges at a height z, a 3D shape and a
 * 2D face, while the shared code turns the edges into curve adaptors and maps points between
 * Point3D and gp_Pnt coordinate by coordinate.
 */
using System;
using System.Collections.Generic;
using TopoDS;
using Geom;
using gp;
using GeomAdaptor;
using BRepAdaptor;
using Nortabex.OCCTools.Tools;

namespace Nortabex.OCCTools.Graphic {
    public abstract class GrphBase {
        #region Abstract

        /// <summary>
        /// get all geometrical edges. If called for 2D face the Output file is the same
        /// </summary>
        public abstract List<TopoDS_Shape> GetGeometrieEdges(double z, bool for2D);
        public abstract TopoDS_Shape Get3DShape();
        public abstract TopoDS_Shape Get2DFace();
        #endregion

        public List<GeomAdaptor_Curve> GetGeometrieCurves(double Z, bool For2D) { 
            List<GeomAdaptor_Curve> Ret = new List<GeomAdaptor_Curve>();
            // Each edge is cast to an edge and wrapped as a GeomAdaptor_Curve, keeping the order.
            // A null edge list gives an empty result.
            List<TopoDS_Shape> GeometrieEdges = GetGeometrieEdges(Z, For2D);

            if (GeometrieEdges != null) {
                foreach (TopoDS_Shape Edge in GeometrieEdges) { 
                    Ret.Add((new BRepAdaptor_Curve(TopoDS.TopoDS.ToEdge(Edge))).Curve());
                }
            }

            return Ret;
        }

        #region Converter
        internal gp_Pnt toPnt(Nortabex.ToolCollection.TCMath.Point3D point) {
            return new gp_Pnt(point.X, point.Y, point.Z);
        }

        internal Nortabex.ToolCollection.TCMath.Point3D toPoint3D(gp_Pnt point) {
            return new Nortabex.ToolCollection.TCMath.Point3D(point.X(), point.Y(), point.Z());
        }
        #endregion
    }
}
