/*
 * Static helpers for OCCT shapes: reading the curve type behind an edge, checking that a list
 * holds only edges, and gathering shapes into one compound.
 */
using System.Collections.Generic;
using TopoDS;
using TopAbs;
using GeomAbs;
using BRepAdaptor;
using GeomAdaptor;
using BRep;

namespace Nortabex.OCCTools.Collections {
    public static class TopoDSToolCollection { 
        public static GeomAbs_CurveType GetCurveType(TopoDS_Shape Shape) { 
            // Any exception, for example from a shape that cannot be cast to an edge, yields
            // GeomAbs_OtherCurve instead of propagating.
            try {
                TopoDS_Edge o_Edge = TopoDS.TopoDS.ToEdge(Shape);
                GeomAdaptor_Curve o_GeomCurve = (new BRepAdaptor_Curve(o_Edge)).Curve();
                return o_GeomCurve.GetCurveType();
            } catch { }
                return GeomAbs_CurveType.GeomAbs_OtherCurve;
        }

        public static bool EdgesOnly(List<TopoDS_Shape> Shapes) { 
            // An empty list returns true.
            foreach (TopoDS_Shape o_Shape in Shapes) {
                if (o_Shape.ShapeType() != TopAbs_ShapeEnum.TopAbs_EDGE) { 
                    return false;
                }
            }
            return true;
        }

        public static TopoDS_Shape makeCompound(List<TopoDS_Shape> shapes) { 
            BRep_Builder builder = new BRep_Builder();
            TopoDS_Compound compound = new TopoDS_Compound();
            TopoDS_Shape so_Compound = compound;
            builder.MakeCompound(ref compound);
            // A null list gives an empty compound.
            if (shapes != null) { 
                foreach (TopoDS_Shape o_Shape in shapes) { 
                    builder.Add(ref so_Compound, o_Shape);
                }
            }
            return so_Compound;
        }
    }
}
