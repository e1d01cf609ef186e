/*
 * Point, line, vector and plane helpers on OCCT gp types: midpoints and centroids, a circumcenter
 * built from perpendicular bisectors, nearest-point search, signed point-plane distance, angular
 * containment in the XY plane, text serialisation of point and vector lists, and removal of
 * neighbouring duplicates. The circumcenter reuses MakeLine and GetMidPoint. The list writers and
 * readers share one 'x,y,z;' format, so their output round-trips.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using gp;
using System.Globalization;
using Nortabex.OCCTools.Tools;

namespace Nortabex.OCCTools.Collections { 
    public class gpToolCollection { 
        /// <summary>
        /// Tool settings!
        /// </summary>
        public Settings Settings {
            get { return m_Settings; }
        }
        private Settings m_Settings = new Settings();

        public gp_Pnt GetMidPoint(gp_Pnt Point1, gp_Pnt Point2) {
            return new gp_Pnt((Point2.X() + Point1.X()) / 2.0, (Point2.Y() + Point1.Y()) / 2.0, (Point2.Z() + Point1.Z()) / 2.0);
        }

        public gp_Pnt GetCenterOfMass(gp_Pnt Point1, gp_Pnt Point2, gp_Pnt Point3) {
            return new gp_Pnt((Point1.X() + Point2.X() + Point3.X()) / 3.0, (Point1.Y() + Point2.Y() + Point3.Y()) / 3.0, (Point1.Z() + Point2.Z() + Point3.Z()) / 3.0);
        }

        /// <summary>
        /// Returns the circumcenter as the meeting point of the perpendicular bisectors of sides
        /// 1-2 and 1-3. Each bisector passes through its side's midpoint, with the side direction
        /// turned 90 degrees about NormalDirection, so the points are expected to lie in a plane
        /// with that normal. Null is returned unless the Intersection reports exactly one point.
        /// </summary>
        public gp_Pnt GetCircumCircle(gp_Pnt Point1, gp_Pnt Point2, gp_Pnt Point3, gp_Dir NormalDirection) {
            gp_Lin o_LineArc1 = MakeLine(Point1, Point2);
            gp_Pnt o_PntArc1 = GetMidPoint(Point1, Point2);
            gp_Dir o_DirArc1 = o_LineArc1.Direction();
            o_DirArc1.Rotate(new gp_Ax1(o_PntArc1, NormalDirection), Math.PI / 2.0);

            gp_Lin o_LineArc2 = MakeLine(Point1, Point3);
            gp_Pnt o_PntArc2 = GetMidPoint(Point1, Point3);
            gp_Dir o_DirArc2 = o_LineArc2.Direction();
            o_DirArc2.Rotate(new gp_Ax1(o_PntArc2, NormalDirection), Math.PI / 2.0);

            gp_Lin o_LineArc3 = MakeLine(Point2, Point3);
            gp_Pnt o_PntArc3 = GetMidPoint(Point2, Point3);
            gp_Dir o_DirArc3 = o_LineArc3.Direction();
            o_DirArc3.Rotate(new gp_Ax1(o_PntArc3, NormalDirection), Math.PI / 2.0);

            Intersection o_Intersection1 = new Intersection(new GeomAdaptor.GeomAdaptor_Curve(new Geom.Geom_Line(new gp_Lin(o_PntArc1, o_DirArc1))), new GeomAdaptor.GeomAdaptor_Curve(new Geom.Geom_Line(new gp_Lin(o_PntArc2, o_DirArc2))));

            if (o_Intersection1.IntersectionPoints.Count == 1) { 
                return o_Intersection1.IntersectionPoints[0];
            } else {
                    return null;
            }
        }

        public gp_Lin MakeLine(gp_Pnt Point1, gp_Pnt Point2) { 
            gp_Dir o_Dir = new gp_Dir(Point2.X() - Point1.X(), Point2.Y() - Point1.Y(), Point2.Z() - Point1.Z());
            return new gp_Lin(Point1, o_Dir);
        }

        /// <summary>
        /// A linear scan in which ties keep the earliest index, because the test is strict. Index
        /// is written only when a point is chosen, so an empty list leaves it unchanged and returns
        /// the origin. Points farther than the starting 1e12 are never chosen.
        /// </summary>
        public gp_Pnt GetNearestPoint(System.Collections.Generic.List<gp_Pnt> Points, gp_Pnt Point, ref int Index) { 
            double d_Distance = 1000000000000.0;
            gp_Pnt o_Point = new gp_Pnt();
            for (int i = 0; i < Points.Count; i++) { 
                if (Point.Distance(Points[i]) < d_Distance) { 
                    o_Point = Points[i];
                    Index = i;
                    d_Distance = Point.Distance(Points[i]);
                }
            }
            return o_Point;
        }

        /// <summary>
        /// Moves Point by Distance along the unit form of Direction, backwards when Positive is
        /// false. For example, (0,0,0) with direction (0,0,2), distance 3 and Positive false gives
        /// (0,0,-3).
        /// </summary>
        public gp_Pnt TranslatePnt(gp_Pnt Point, gp_Vec Direction, double Distance, bool Positive) { 
            Direction.Normalize();
            gp_Pnt o_Ret;
            if (Positive) { 
                o_Ret = new gp_Pnt(Point.X() + Distance * Direction.X(), Point.Y() + Distance * Direction.Y(), Point.Z() + Distance * Direction.Z());
            }else {
                    o_Ret = new gp_Pnt(Point.X() - Distance * Direction.X(), Point.Y() - Distance * Direction.Y(), Point.Z() - Distance * Direction.Z());
            }
            return o_Ret;
        }

        /// <summary>
        /// When all three components are positive, every component but the largest is zeroed, so
        /// (0.2,0.3,0.9) becomes (0,0,0.9) and maps to XY. Otherwise the components are tested as
        /// given. Zero X and Y gives XY, zero Z and X gives ZX, and anything else, such as (1,0,0)
        /// or (-0.5,0.1,0.8), gives None.
        /// </summary>
        public Settings.DrawingPlaneOrientation GetDrawingPlaneOrientation(gp_Dir Direction) { 
            double XDir = Direction.X();
            double YDir = Direction.Y();
            double ZDir = Direction.Z();
            if (XDir > 0.0 && YDir > 0.0 && ZDir > 0.0) {     /*no value is 0 --> get the biggest*/
                double MaxValue = Math.Max(Math.Max(XDir, YDir), Math.Max(YDir, ZDir));
                if (XDir == MaxValue) {
                    YDir = 0.0;
                    ZDir = 0.0;
                } 
                if (YDir == MaxValue) {
                    XDir = 0.0;
                    ZDir = 0.0;
                } 
                if (ZDir == MaxValue) {
                    XDir = 0.0;
                    YDir = 0.0;
                }
            }
            if (XDir == 0.0 && YDir == 0.0) { return Settings.DrawingPlaneOrientation.XY; }
            if (ZDir == 0.0 && XDir == 0.0) { return Settings.DrawingPlaneOrientation.ZX; }
            return Settings.DrawingPlaneOrientation.None;
        }

        public double ValuedDistancePointPlane(gp_Pln Plane, gp_Pnt Point) { 
            double d_Distance = 0.0;

            double A = 0.0;
            double B = 0.0;
            double C = 0.0;
            double D = 0.0;

            Plane.Coefficients(ref A, ref B, ref C, ref D);

            gp_Vec o_PlaneNormalDirection = (new gp_Vec(Plane.Axis().Direction())).Normalized();

            // The plane equation value at the point is divided by the dot product of (A,B,C) with
            // the unit axis direction, and the two negations cancel. The result is therefore
            // signed along the plane axis: for z = 0 with axis +Z, (0,0,5) gives 5 and (0,0,-5)
            // gives -5.
            d_Distance = -((A * Point.X() + B * Point.Y() + C * Point.Z() + D) / (A * o_PlaneNormalDirection.X() + B * o_PlaneNormalDirection.Y() + C * o_PlaneNormalDirection.Z()));
            d_Distance *= -1.0;

            return d_Distance;
        }

        /// <summary>
        /// Uses a fixed tolerance of 0.000001 and discards the InTolerance flag.
        /// </summary>
        public bool isBetweenXY(gp_Vec Vector, gp_Vec Vector1, gp_Vec Vector2, bool CCW) { 
            bool Parallel = false;

            return isBetweenXY(Vector, Vector1, Vector2, CCW, 0.000001, ref Parallel); 
        }

        /// <summary>
        /// test if vector is between vector1 and vector2
        /// </summary>
        /// <param name="Vector">The direction that should be tested</param>
        /// <param name="Vector1">The first direction. The direction (CCW) to the second vector ist measured in this direction</param>
        /// <param name="Vector2">The second direction</param>
        /// <param name="CCW">must measured in CCW direction?</param>
        /// <param name="AngleTolerance">tolerance in degree</param>
        public bool isBetweenXY(gp_Vec Vector, gp_Vec Vector1, gp_Vec Vector2, bool CCW, double AngleTolerance, ref bool InTolerance) { 
            gp_Vec o_Ref = new gp_Vec(0.0, 0.0, 1.0);

            // AngleWithRef about +Z gives a signed angle from Vector1, positive when
            // counterclockwise seen from +Z, in the range -pi to pi.
            double AngleBetween = Vector1.AngleWithRef(Vector2, o_Ref);   /*ccw!*/
            double Angle = Vector1.AngleWithRef(Vector, o_Ref);

            bool isBetween = false;
            InTolerance = false;

            // The tolerance is divided by 10000 and then compared directly with the radian angles,
            // so the default 0.000001 becomes 1e-10.
            AngleTolerance /= 10000.0;

            double Tolerance = AngleTolerance;

            // Both angles zero means all three directions coincide, which counts as between. A
            // zero span with any other angle counts as outside.
            if (AngleBetween == 0.0 && Angle == 0.0) { 
                /*color them all... uncommon*/
                return true;
            }

            if (AngleBetween == 0.0) { 
                return false;
            }

            // The strict band runs from Tolerance to AngleBetween minus Tolerance. An angle that
            // falls only in the band widened by the tolerance still counts, but sets InTolerance.
            // Example: Vector1 (1,0,0) and Vector2 (0,1,0) give pi/2. Vector (1,1,0) at pi/4 is
            // between, while a Vector equal to Vector1 is between with InTolerance true. Negative
            // spans are mirrored.
            if (AngleBetween > 0.0) { 
                if (Angle >= Tolerance && Angle <= AngleBetween - Tolerance) { 
                    isBetween = true;
                }else if (Angle >= -AngleTolerance && Angle <= AngleBetween + AngleTolerance) {
                    isBetween = true;
                    InTolerance = true;
                }
            }else {
                    if (Angle <= -Tolerance && Angle >= AngleBetween + Tolerance) { 
                        isBetween = true;
                    }else if (Angle <= AngleTolerance && Angle >= AngleBetween - AngleTolerance) {
                            isBetween = true;
                            InTolerance = true;
                    }
            }

            return isBetween;
        }

        /// <summary>
        /// Writes 'x,y,z' per vector with invariant-culture numbers, joined by ';' with the
        /// trailing separator removed. (1,2,3),(4,5,6) gives '1,2,3;4,5,6', and an empty list gives
        /// an empty string.
        /// </summary>
        public string VecListToString(List<gp_Vec> Vectors) { 
            StringBuilder Str = new StringBuilder();

            foreach (gp_Vec iVec in Vectors) { 
                Str.Append(iVec.X().ToString(CultureInfo.InvariantCulture) + "," + iVec.Y().ToString(CultureInfo.InvariantCulture) + "," + iVec.Z().ToString(CultureInfo.InvariantCulture) + ";");
            }

            if (Str.Length > 0) { Str.Remove(Str.Length - 1,1); }

            return Str.ToString();
        }

        public string PntListToString(List<gp_Pnt> Points) { 
            StringBuilder Str = new StringBuilder();

            foreach (gp_Pnt iPnt in Points) { 
                Str.Append(iPnt.X().ToString(CultureInfo.InvariantCulture) + "," + iPnt.Y().ToString(CultureInfo.InvariantCulture) + "," + iPnt.Z().ToString(CultureInfo.InvariantCulture) + ";");
            }

            if (Str.Length > 0) { Str.Remove(Str.Length - 1,1); }

            return Str.ToString();
        }

        public List<gp_Vec> StringToVecList(string Str) { 
            List<gp_Vec> o_List = new List<gp_Vec>();

            string[] Vecs = Str.Split(';');

            foreach (string sVec in Vecs) { 
                string[] sCoords = sVec.Split(',');
                if (sCoords.Length == 3 && sCoords[0].Length > 0 && sCoords[1].Length > 0 && sCoords[2].Length > 0) { 
                    o_List.Add(new gp_Vec(Convert.ToDouble(sCoords[0], CultureInfo.InvariantCulture), Convert.ToDouble(sCoords[1], CultureInfo.InvariantCulture), Convert.ToDouble(sCoords[2], CultureInfo.InvariantCulture)));
                }
            }

            return o_List;
        }

        public List<gp_Pnt> StringToPntList(string Str) { 
            List<gp_Pnt> o_List = new List<gp_Pnt>();

            string[] Pnts = Str.Split(';');

            foreach (string sPnt in Pnts) { 
                string[] sCoords = sPnt.Split(',');
                if (sCoords.Length == 3 && sCoords[0].Length > 0 && sCoords[1].Length > 0 && sCoords[2].Length > 0) { 
                    o_List.Add(new gp_Pnt(Convert.ToDouble(sCoords[0], CultureInfo.InvariantCulture), Convert.ToDouble(sCoords[1], CultureInfo.InvariantCulture), Convert.ToDouble(sCoords[2], CultureInfo.InvariantCulture)));
                }
            }

            return o_List;
        }

        /// <summary>
        /// Edits and returns the same list, comparing each kept point with the one now following
        /// it. With tolerance 1 and X positions 0, 0.6 and 1.2, the point at 0.6 is removed. The
        /// point at 1.2 is kept because it is then compared with 0.
        /// </summary>
        public List<gp_Pnt> RemoveDoublePointsInTheRow(List<gp_Pnt> points, double tolerance) { 
            for (int i = 0; i < points.Count - 1; ++i) { 
                if (points[i].Distance(points[i + 1]) < tolerance) { 
                    points.RemoveAt(i + 1);
                    i -= 1;
                }
            }
            return points;
        }

        /// <summary>
        /// The same in-place removal with a fixed tolerance of 0.00000001. The inner loop keeps
        /// removing successors of point i until one is far enough, and its bound check stops at the
        /// list end.
        /// </summary>
        public List<gp_Pnt> RemoveEqualPoints(List<gp_Pnt> points) { 
            for (int i = 0; i < points.Count - 1; ++i) { 
                while (i < points.Count - 1 && points[i].Distance(points[i + 1]) < 0.00000001) { 
                    points.RemoveAt(i + 1);
                }
            }
            return points;
        }
    }
}
