using GeomAbs;
using GeomAdaptor;
using gp;
using System;
using System.Collections.Generic;
using System.Globalization;
using Nortabex.OCCTools.Collections;

namespace Nortabex.OCCTools.Diagnostic {
    /// <summary>
    /// Writes one console line per curve: index, type, start and end point. Detailed output adds
    /// centre and radius of arcs and, with a plane, their turning sense about the plane normal.
    /// </summary>
    public class ConsoleOut {
        public void PrintGeomAdaptorCurveList(List<GeomAdaptor_Curve> curves, bool detailed, gp_Pln plane = null) {
            Console.WriteLine("Curves: " + curves.Count);
            for (int i = 0; i < curves.Count; i++) {
                GeomAdaptor_Curve curve = curves[i];
                string line = i + " " + curve.GetCurveType() + " " + pointString(curve.Value(curve.FirstParameter())) +
                    " -> " + pointString(curve.Value(curve.LastParameter()));
                if (detailed && curve.GetCurveType() == GeomAbs_CurveType.GeomAbs_Circle) {
                    line += " Center " + pointString(curve.Circle().Location()) +
                        " Radius " + curve.Circle().Radius().ToString("F6", CultureInfo.InvariantCulture);
                    if (plane != null) {
                        // GetCircleDirection gives 1 for a clockwise arc about the normal.
                        int direction = new GeomAdaptorToolCollection().GetCircleDirection(curve, new gp_Vec(plane.Axis().Direction()));
                        line += direction == 1 ? " CW" : " CCW";
                    }
                }
                Console.WriteLine(line);
            }
        }

        private string pointString(gp_Pnt point) {
            return "(" + point.X().ToString("F6", CultureInfo.InvariantCulture) + ", " + point.Y().ToString("F6", CultureInfo.InvariantCulture) +
                ", " + point.Z().ToString("F6", CultureInfo.InvariantCulture) + ")";
        }
    }
}
