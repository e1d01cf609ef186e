/*
 * Turns an ordered list of points into an interpolating B-spline. The points are copied,
 * consecutive near-duplicates and a repeated closing point are dropped, and the rest go into a
 * one-based OCCT array for GeomAPI_Interpolate. Interior knots can then be removed wherever the
 * curve stays within 1e-8. Null is returned when interpolation fails.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Geom;
using gp;
using TColgp;

namespace Nortabex.OCCTools.Collections { 
    public class GeomToolCollection : Settings { 
        public Settings Settings {
            get { return m_Settings; }
        }
        private Settings m_Settings = new Settings();

        public Geom_BSplineCurve MakeSpline(System.Collections.Generic.List<gp_Pnt> Points, bool Closed, bool OptimizeNumberOfKnots) { 
            /*remove double points in the row*/
            List<gp_Pnt> TmpPoints = new List<gp_Pnt>(Points);
            // The loop works on the copy, so the caller's list stays untouched. After a removal i
            // steps back, so the point that slid into slot i is compared with the same
            // predecessor.
            for (int i = 1; i < TmpPoints.Count; i++) { 
                if (TmpPoints[i].Distance(TmpPoints[i-1]) < m_Settings.Tolerance) { 
                    TmpPoints.RemoveAt(i);
                    i--;
                }
            }
            /*remove last point if euqal with first*/
            if (TmpPoints[0].IsEqual(TmpPoints[TmpPoints.Count - 1], m_Settings.Tolerance)) { 
                TmpPoints.RemoveAt(TmpPoints.Count - 1);
            }

            TColgp_HArray1OfPnt o_PointsArray = new TColgp_HArray1OfPnt(1, TmpPoints.Count); 
            for (int i = 1; i <= TmpPoints.Count; i++) { 
                o_PointsArray.SetValue(i, TmpPoints[i-1]);
            }

            GeomAPI.GeomAPI_Interpolate o_Interpolation = new GeomAPI.GeomAPI_Interpolate(o_PointsArray, Closed, this.Tolerance);
            o_Interpolation.Perform();

            if (o_Interpolation.IsDone()) {
                Geom_BSplineCurve o_Spline = o_Interpolation.Curve();
                if (OptimizeNumberOfKnots) {
                    // Only knots 2 to NbKnots-1 are tried, so the end knots stay. A successful
                    // removal shifts later knots down, hence i-- to retest the same index.
                    for (int i = 2; i < o_Spline.NbKnots(); i++) { 
                        if (o_Spline.RemoveKnot(i, 0, 0.00000001)) {
                            i--;
                        }
                    }
                }
                return o_Spline;
            } else {
                return null;
            }
        }

    }
}
