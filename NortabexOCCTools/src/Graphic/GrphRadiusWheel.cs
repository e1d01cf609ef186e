/*
 * Models a wheel whose rim profile is a radius arc between optional sloped lines and vertical
 * flanks. GetGeometrieEdges lays that profile out at height z with the arc centred on the origin,
 * mirrors it into a closed outline for 2D, and turns it about Z by the wheel angle. Get3DShape
 * revolves the closed half-profile into a solid, and Get2DFace fills the mirrored outline. Each of
 * these returns null when the parameters fail the validity check.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TopoDS;
using Geom;
using gp;
using GeomAdaptor;
using BRepAdaptor;
using BRepBuilderAPI;
using BRepPrimAPI;
using Nortabex.OCCTools.Tools;
using Nortabex.ToolCollection.TCMath;

namespace Nortabex.OCCTools.Graphic { 
    public class GrphRadiusWheel : GrphBase { 
        #region Private Fields
        /// <summary>
        /// Angles are stored in radians after conversion, and lengths are stored as given.
        /// </summary>
        private double _diameter;
        private double _width;
        private double _angle;

        private double _angleLeft;
        private double _radius;
        private double _angleRight;
        private double _radiusPosition;
        #endregion

        #region Constructor
        /// <summary>
        /// Creates a new RAdius wheel
        /// </summary>
        /// <param name="diameter">The outer diameter of the wheel</param>
        /// <param name="width">The width of the wheel</param>
        /// <param name="angle">The angle towards the x-axis</param>
        /// <param name="angleLeft">The angle towards the left radius in the centerline measured form the left border</param>
        /// <param name="radius">The outer radius</param>
        /// <param name="angleRight">The angle towards the left radius in the centerline measured form the right border</param>
        /// <param name="radiusPosition">The radius position measured from the left</param>
        public GrphRadiusWheel(double diameter, double width, double angle, double angleLeft, double radius, double angleRight, double radiusPosition) { 
            /*convert to rad*/
            this._diameter = diameter;
            this._width = width;
            this._angle = angle / 180.0 * Math.PI;

            this._angleLeft = angleLeft / 180.0 * Math.PI;
            this._radius = radius;
            this._angleRight = angleRight / 180.0 * Math.PI;
            this._radiusPosition = radiusPosition;
        } 
        #endregion

        public override List<TopoDS_Shape> GetGeometrieEdges(double z, bool for2D) {
            List<TopoDS_Shape> o_ListToReturn = new List<TopoDS_Shape>();

            #region Calculation of positive Values
            // Each side must leave room for the radius, and a side with a zero angle needs the
            // radius to reach that border exactly. Width 12, radius 5, position 5 with both angles
            // 0 fails, because the right side neither slopes nor ends at the arc. Negative angles
            // fail every branch.
            if ( (_width > 0) &&
                (_width >= 2 * _radius) &&
                (_radiusPosition >= _radius) &&
                (_width - _radiusPosition >= _radius) &&
                /*allow all combinations except one angle > 0 but the radius at that side == 0*/
                ((_angleLeft == 0 && _angleRight == 0 && _width == 2 * _radius) || 
                (_angleLeft == 0 && _angleRight >0 && _radiusPosition == _radius) || 
                (_angleLeft >0 && _angleRight == 0 && _width - _radiusPosition == _radius) || 
                (_angleRight > 0 && _angleLeft >0 && _radiusPosition >= _radius))
            ) {
                    #region Point Calculation

                    // Vectors from the arc centre to the points where the left and right slopes
                    // touch the arc. Each slope runs perpendicular to its vector, so it meets the
                    // arc tangentially.
                    gp_Vec o_VecLeftInnerRadius = new gp_Vec(-_radius * Math.Cos(_angleLeft) , -_radius * Math.Sin(_angleLeft) ,0);
                    gp_Vec o_VecRightInnerRadius = new gp_Vec(_radius * Math.Cos(_angleRight), -_radius * Math.Sin(_angleRight), 0);

                    // This is the length along the left slope until x reaches -_radiusPosition.
                    // With radius 2, position 5 and 45 degrees, the tangent point is
                    // (-1.414,-1.414), the length is about 5.07, and the end is (-5,2.17). A zero
                    // angle divides by zero here, hence the zero-vector fallback.
                    double DistanceToLeftRadius = (_radiusPosition - _radius * Math.Cos(_angleLeft))/Math.Sin(_angleLeft);
                    gp_Vec o_VecToLeftRadius = _angleLeft > 0 ? new gp_Vec(-DistanceToLeftRadius * Math.Sin(_angleLeft) , DistanceToLeftRadius * Math.Cos(_angleLeft),0) : new gp_Vec();
                    double RightRadiusPos = _width - _radiusPosition;
                    // For a zero right angle this value is not finite, but it is only used when
                    // the angle is positive.
                    double DistanceToRightRadius = (RightRadiusPos - _radius * Math.Cos(_angleRight))/Math.Sin(_angleRight);
                    gp_Vec o_VecToRightRadius = new gp_Vec(DistanceToRightRadius * Math.Sin(_angleRight), DistanceToRightRadius * Math.Cos(_angleRight),0);


                    // The flank tops sit diameter/2 above the lowest arc point.
                    gp_Pnt o_PointLeftUpper = new gp_Pnt(-_radiusPosition, _diameter / 2.0 - _radius, z);
                    gp_Pnt o_PointRightUpper = new gp_Pnt(RightRadiusPos, _diameter / 2.0 - _radius, z);

                    gp_Pnt o_PntLeftOuter;
                    gp_Pnt o_PntLeftOuter2;
                    gp_Pnt o_PntLeftInner = new gp_Pnt(0,0,z);

                    o_PntLeftOuter = o_PntLeftInner.Translated(o_VecLeftInnerRadius).Translated(o_VecToLeftRadius);
                    o_ListToReturn.Add(new BRepBuilderAPI_MakeEdge(o_PointLeftUpper, o_PntLeftOuter).Edge());
                    if (_angleLeft > 0) {
                        o_PntLeftOuter2 = o_PntLeftInner.Translated(o_VecLeftInnerRadius);
                        o_ListToReturn.Add(new BRepBuilderAPI_MakeEdge(o_PntLeftOuter, o_PntLeftOuter2).Edge());
                    }else {
                            o_PntLeftOuter2 = o_PntLeftOuter.MakeCopy();
                    }

                    gp_Pnt o_PntRightOuter;
                    gp_Pnt o_PntRightOuter2;
                    gp_Pnt o_PntRightInner = new gp_Pnt(0,0,z);
                    o_PntRightOuter = o_PntRightInner.Translated(o_VecRightInnerRadius);
                    if (_radius > 0) {
                        /*broken for radius = 0 - will create a segment even if A1==A2*/
                        gp_Circ Circ = new gp_Circ(new gp_Ax2(new gp_Pnt(0,0,z), new gp_Dir(0,0,1)), _radius);
                        // The arc runs counterclockwise from the left tangent point to the right
                        // one, passing below the centre.
                        o_ListToReturn.Add(new BRepBuilderAPI_MakeEdge(Circ, o_PntLeftOuter2, o_PntRightOuter).Edge());
                    }

                    if (_angleRight > 0) {
                        o_PntRightOuter2 = o_PntRightInner.Translated(o_VecRightInnerRadius).Translated(o_VecToRightRadius);
                        o_ListToReturn.Add(new BRepBuilderAPI_MakeEdge(o_PntRightOuter, o_PntRightOuter2).Edge());
                    }else {
                            o_PntRightOuter2 = o_PntRightOuter.MakeCopy();
                    }

                    
                    o_ListToReturn.Add(new BRepBuilderAPI_MakeEdge(o_PntRightOuter2, o_PointRightUpper).Edge());
                    // In 2D the top edge is omitted because the mirrored copy closes the outline.
                    if (!for2D) {
                        o_ListToReturn.Add(new BRepBuilderAPI_MakeEdge(o_PointRightUpper, o_PointLeftUpper).Edge());
                    }

                    #endregion

                    #region Mirror if 2D
                    if (for2D) {
                        // Count is fixed first, so only the original edges are mirrored across y =
                        // diameter/2 - radius, doubling the list.
                        int Count = o_ListToReturn.Count;
                        gp_Trsf o_Trsf = new gp_Trsf();
                        o_Trsf.SetMirror( new gp_Ax1(new gp_Pnt(0, _diameter / 2.0 - _radius, z), new gp_Dir(1, 0, 0)));
                        for (int i = 0; i < Count; ++i) { 
                            BRepBuilderAPI_Transform o_Transform = new BRepBuilderAPI_Transform(o_ListToReturn[i], o_Trsf, true);
                            o_Transform.Build();
                            o_ListToReturn.Add(TopoDS.TopoDS.ToEdge(o_Transform.Shape()));
                        }
                    }
                    #endregion

                    #region Rotate the scheme
                    // Rotations of 0.0001 rad or less are skipped. Otherwise each edge, mirrored
                    // ones included, turns about Z through the origin and is replaced in place.
                    if (Math.Abs(_angle) > 0.0001) {
                        gp_Trsf o_Trsf = new gp_Trsf();
                        o_Trsf.SetRotation(new gp_Ax1(new gp_Pnt(), new gp_Dir(0,0,1)), _angle);
                        BRepBuilderAPI_Transform o_Transform = new BRepBuilderAPI_Transform(o_Trsf);
                        for (int i = 0; i < o_ListToReturn.Count; ++i) {
                            o_Transform.Perform(o_ListToReturn[i], true);
                            o_ListToReturn[i] = o_Transform.Shape();
                        }
                    }
                    #endregion
                    return o_ListToReturn;
                }
            #endregion
            return null; /*We could not simulate that stuff*/
        }

        public override TopoDS_Shape Get3DShape() {
            List<TopoDS_Shape> o_ListOfEdges = GetGeometrieEdges(0, false);

            if (o_ListOfEdges != null && o_ListOfEdges.Count > 0) {
                BRepBuilderAPI_MakeWire o_MakeWire = new BRepBuilderAPI_MakeWire();

                foreach (TopoDS_Shape o_Edge in o_ListOfEdges) {
                    o_MakeWire.Add(TopoDS.TopoDS.ToEdge(o_Edge));
                }

                TopoDS_Wire o_Wire = o_MakeWire.Wire();
                GeomAdaptor_Curve o_Curve = (new Converter()).EdgeToGeomAdaptorCurve(TopoDS.TopoDS.ToEdge(o_ListOfEdges[0]));
                                
                // The axis lies along the top edge, through the first point of the flank built
                // from the upper-left point, so the arc bottom ends diameter/2 from it. For
                // example, diameter 100 and radius 5 put the axis at y = 45 and the arc bottom at
                // -5. A full turn gives a shell that is made solid.
                TopoDS_Shape o_RevolvedFace = (new BRepPrimAPI_MakeRevol(o_Wire, new gp_Ax1(o_Curve.Value(o_Curve.FirstParameter()), new gp_Dir(Math.Cos(_angle), Math.Sin(_angle), 0)), 2 * Math.PI)).Shape();

                return new BRepBuilderAPI_MakeSolid(TopoDS.TopoDS.ToShell(o_RevolvedFace)).Solid();
            }

            return null;
        }

        public override TopoDS_Shape Get2DFace() {
            // A null edge list, or any failure while building the wire or face, returns null.
            List<TopoDS_Shape> o_ListOfEdges = GetGeometrieEdges(0, true);
            
            BRepBuilderAPI_MakeWire o_MakeWire = new BRepBuilderAPI_MakeWire();

            if (o_ListOfEdges != null) {
                foreach (TopoDS_Shape o_Edge in o_ListOfEdges) {
                    o_MakeWire.Add(TopoDS.TopoDS.ToEdge(o_Edge));
                }

                try {
                    TopoDS_Wire o_Wire = o_MakeWire.Wire();
                    TopoDS_Face o_Face = (new BRepBuilderAPI_MakeFace(o_Wire)).Face();
                
                    TopoDS_Shape o_Shape = o_Face;

                    return o_Shape;
                }catch { }
            }
            return null;
        }
    }
}
