using System.Collections.Generic;
using BRepAdaptor;
using BRepAlgoAPI;
using BRepBuilderAPI;
using BRepPrimAPI;
using GeomAdaptor;
using gp;
using Nortabex.OCCTools.Collections;
using Nortabex.OCCTools.Tools;
using TopoDS;

namespace Nortabex.OCCTools.Graphic
{
    /// <summary>
    /// Static helpers that turn a profile of curve shapes into faces and solids, either swept along
    /// Z as a prism or revolved about an axis parallel to X.
    /// </summary>
    public static class GrphCollection
    {
        /// <summary>
        /// Translated des shapes in Z-Richtung zurück
        /// </summary>
        public static List<TopoDS_Shape> TranslateDeltaZ(List<TopoDS_Shape> shapes, double deltaZ)
        {
            List<TopoDS_Shape> resultShapes = new List<TopoDS_Shape>();

            // Achsenverschiebung der Kurven um die negative Breite
            gp_Trsf transAxis = new gp_Trsf();
            // Only Z moves, so X and Y of every curve stay as given and the profile only changes
            // its plane.
            transAxis.SetTranslation(new gp_Vec(0, 0, deltaZ));
            BRepBuilderAPI_Transform transMod;
            foreach (TopoDS_Shape curveShape in shapes)
            {
                // SchnittKurve zurückverschieben in Z-Richtung
                transMod = new BRepBuilderAPI_Transform(curveShape, transAxis, true);
                transMod.Build();
                resultShapes.Add(transMod.Shape());
            }
            return resultShapes;
        }

        /// <summary>
        /// Erstellen des Schliff-Solid 
        /// </summary>
        /// <param name="shapes">Schnittkurve</param>
        /// <param name="externalGrinding">Aussenschliff</param>
        /// <param name="widthLeft">Reduzierung der Breite Links</param>
        /// <param name="widthRight">Reduzierung der Breite Rechts</param>
        /// <returns></returns>
        public static TopoDS_Shape MakePrismSolid(List<TopoDS_Shape> shapes, bool externalGrinding, double widthLeft, double widthRight)
        {
            // The face is first moved to Z = -widthLeft, so the sweep below spans from -widthLeft
            // to +widthRight. Example: widthLeft 3 and widthRight 5 give a solid from Z -3 to Z 5,
            // 8 deep.
            TopoDS_Shape resultSolid = MakePrismFace(shapes, externalGrinding, -widthLeft); 
            // If the face step returned null, for an open contour or a failed wire or cut, this
            // sweep is skipped and null is returned.
            if (resultSolid != null)
            {
                resultSolid = new BRepPrimAPI_MakePrism(resultSolid, new gp_Vec(0, 0, widthLeft + widthRight), true).Shape();
            }
            return resultSolid;
        }

        /// <summary>
        /// Erstellen des Solids Shape für den Prismaschliff
        /// </summary>
        /// <param name="shapes">Radiusgraph</param>
        /// <param name="externalGrinding">Prisma ist ein Hohlkörper?</param>
        /// <param name="deltaZ">Verschoben auf Abrichtbreite</param>
        public static TopoDS_Shape MakePrismFace(List<TopoDS_Shape> shapes, bool externalGrinding, double deltaZ)
        {
            TopoDS_Shape resultShape = null;
            // The shapes are shifted to deltaZ before conversion, so the face lies in the plane Z
            // = deltaZ.
            List<GeomAdaptor_Curve> curves = new Converter().ShapesToGeomAdaptorCurves(TranslateDeltaZ(shapes, deltaZ));
            SortContour sortContour = new SortContour(curves, TypeOfContour.Closed);
            curves = sortContour.SortedContour;
            // A prism needs a closed contour; with no curves or an open contour the method returns
            // null.
            if (curves.Count > 0 && new GeomAdaptorToolCollection().ContourClosed(curves, TypeOfContour.Closed))
            {
                // Koordinatenursprung bestimmen für Rotationsrichtung CCW positiv
                gp_Pnt pntOrigin = new gp_Pnt(0, 0, curves[0].Value(curves[0].FirstParameter()).Z());
                // The origin is placed on the profile plane so that the counter-clockwise test is
                // done in the same Z plane as the curves.
                curves = new GeomAdaptorToolCollection().SetDirection(curves, pntOrigin, Direction.CCW);

                BRepBuilderAPI_MakeWire wireProfile = new BRepBuilderAPI_MakeWire();
                foreach (GeomAdaptor_Curve curve in curves)
                {
                    wireProfile.Add(new BRepBuilderAPI_MakeEdge(curve.Curve(), curve.FirstParameter(), curve.LastParameter()).Edge());
                }

                wireProfile.Build();
                if (wireProfile.IsDone())
                {
                    // Profil ist geschlossen, daher kann eine Fläche erstellt werden
                    TopoDS_Wire wire = wireProfile.Wire();
                    TopoDS_Face faceProfile = new BRepBuilderAPI_MakeFace(wire).Face();

                    // For inner grinding the result is a disc with the profile cut out of it, so
                    // the face is the material around the profile instead of the profile itself.
                    if (!externalGrinding)
                    {
                        // Eine grosse Fläche mit dem Profil als Innenschnitt für Innenschliff
                        BRepBuilderAPI_MakeWire wireTool = new BRepBuilderAPI_MakeWire();
                        // The 5 units of margin keep the circle clear of the profile. Example: a
                        // largest polar radius of 40 gives a disc of radius 45.
                        double outerRadius = new GeomAdaptorToolCollection().GetBiggestPolarRadius(curves) + 5;
                        // The circle is centred on the Z axis in the plane Z = deltaZ, the same
                        // plane as the profile, because the cut needs both faces to lie in one
                        // plane.
                        gp_Circ circ = new gp_Circ(new gp_Ax2(new gp_Pnt(0, 0, deltaZ), new gp_Dir(0, 0, 1)), outerRadius);
                        wireTool.Add(new BRepBuilderAPI_MakeEdge(circ).Edge());
                        TopoDS_Wire wire2 = wireTool.Wire();
                        TopoDS_Face faceTool = new BRepBuilderAPI_MakeFace(wire2).Face();

                        // Schnitt erstellen
                        BRepAlgoAPI_Cut cut = new BRepAlgoAPI_Cut(faceTool, faceProfile);
                        cut.Build();

                        // If the cut fails, resultShape stays null and the caller gets null.
                        if (cut.IsDone())
                        {
                            resultShape = cut.Shape();
                        }
                    }
                    else
                    {
                        resultShape = faceProfile;
                    }
                }
            }
            return resultShape;
        }

        /// <summary>
        /// Erstellen des Solids für Rotationsschliff
        /// </summary>
        /// <param name="shapes">Radiusgraph</param>
        /// <param name="externalGrinding">Prisma ist ein Hohlkörper?</param>
        /// <param name="contourOnPositiveSide">Z-Zacke ist Positiv?</param>
        /// <param name="rotationCenter">Rotationszentrum</param>
        public static TopoDS_Shape MakeRevolSolid(List<TopoDS_Shape> shapes, bool externalGrinding, bool contourOnPositiveSide, gp_Pnt rotationCenter)
        {
            // This is always the one-sided face, with the cut line at the Y of the rotation
            // centre, so the revolve axis runs along the open side of the face.
            TopoDS_Shape resultShape = MakeRevolFace(shapes, externalGrinding, contourOnPositiveSide, true, rotationCenter.Y(), 0.0);
            if (resultShape != null)
            {
                try
                {
                    // The revolve axis is parallel to X through rotationCenter. If the revolve
                    // throws, the face from the line above is returned instead of a solid.
                    resultShape = new BRepPrimAPI_MakeRevol(resultShape, new gp_Ax1(rotationCenter, new gp_Dir(1, 0, 0)), true).Shape();
                }
                catch (System.Exception)
                {

                }
            }
            return resultShape;
        }

        /// <summary>
        /// Zweiweg-Rotationsschliff mit Positiver Zacke
        /// </summary>
        /// <param name="shapes"></param>
        /// <param name="externalGrinding"></param>
        /// <returns></returns>
        public static TopoDS_Shape MakeRevolSolid(List<TopoDS_Shape> shapes, bool externalGrinding, bool contourOnPositiveSide)
        {
            // The cut line is at Y = 0 to match the revolve axis through the origin. This overload
            // does not catch a failed revolve.
            TopoDS_Shape resultShape = MakeRevolFace(shapes, externalGrinding, contourOnPositiveSide, true, 0.0, 0.0);
            if (resultShape != null)
            {
                resultShape = new BRepPrimAPI_MakeRevol(resultShape, new gp_Ax1(new gp_Pnt(), new gp_Dir(1, 0, 0)), true).Shape();
            }
            return resultShape;
        }

        /// <summary>
        /// Erstellen des Shape Face für den Rotationsschliff
        /// </summary>
        /// <param name="shapes">Radiusgraph</param>
        /// <param name="externalGrinding">Prisma ist ein Hohlkörper?</param>
        /// <param name="contourOnPositiveSide">Z-Zacke ist Positiv?</param>
        /// <param name="singleSide">Einseitiger Rotationsschliff</param>
        /// <param name="deltaZ">Verschoben auf Abrichtbreite</param>
        public static TopoDS_Shape MakeRevolFace(List<TopoDS_Shape> shapes, bool externalGrinding, bool contourOnPositiveSide, bool singleSide, double deltaZ)
        {
            // Forwards with rotationY 0, so curves are split at the Y = 0 axis.
            return MakeRevolFace(shapes, externalGrinding, contourOnPositiveSide, singleSide, 0.0, deltaZ);
        }

        /// <summary>
        /// Erstellen des Shape Face für den Rotationsschliff
        /// </summary>
        /// <param name="shapes">Radiusgraph</param>
        /// <param name="externalGrinding">Prisma ist ein Hohlkörper?</param>
        /// <param name="contourOnPositiveSide">Z-Zacke ist Positiv?</param>
        /// <param name="singleSide">Einseitiger Rotationsschliff</param>
        /// <param name="rotationY">Y-Achsen Verschiebung des Radius</param>
        /// <param name="deltaZ">Verschoben auf Abrichtbreite</param>
        public static TopoDS_Shape MakeRevolFace(List<TopoDS_Shape> shapes, bool externalGrinding, bool contourOnPositiveSide, bool singleSide, double rotationY, double deltaZ)
        {
            TopoDS_Shape resultShape = null;

            BRepBuilderAPI_MakeWire wireProfile = new BRepBuilderAPI_MakeWire();
            BRepBuilderAPI_MakeWire wireProfileMirrow = null;

            // Curves on the wrong side of rotationY are dropped before sorting, because only one
            // half of the profile is revolved.
            List<GeomAdaptor_Curve> curves = new Converter().ShapesToGeomAdaptorCurves(TranslateDeltaZ(shapes, deltaZ));

            if (contourOnPositiveSide)
            {
                curves = new GeomAdaptorToolCollection().RemoveCurveBelowY(curves, rotationY);
            }
            else
            {
                curves = new GeomAdaptorToolCollection().RemoveCurveAboveY(curves, rotationY);
            }

            SortContour sortContour = new SortContour(curves, TypeOfContour.Open);
            curves = sortContour.SortedContour;

            // Bearbeitung am Anfang und am Ende der Kurve, bei Kontur von Gerade unten auf oben nicht 
            // Analytisch lösbar, darum unten von der Kurve einzeln ein Segment anfügen
            curves = new GeomAdaptorToolCollection().RemoveVerticalStartEnd(curves);

            // With no curves, or a contour that is not a connected open chain, nothing is added to
            // the wire. The later Build then fails and null is returned.
            if (curves.Count > 0 && new GeomAdaptorToolCollection().ContourClosed(curves, TypeOfContour.Open))
            {
                // Koordinatenursprung bestimmen für Rotationsrichtung CCW positiv
                gp_Pnt pntOrigin = new gp_Pnt(0, 0, curves[0].Value(curves[0].FirstParameter()).Z());
                curves = new GeomAdaptorToolCollection().SetDirection(curves, pntOrigin, Direction.CCW);

                // Startpunkt der Geraden soll Horizontal verlängert werden, sodass die Rotationsfläche 
                // geschlossen wird
                GeomAdaptor_Curve curveStart = curves[0];
                gp_Pnt pSt = new gp_Pnt();
                gp_Vec pStVec = new gp_Vec();
                // D1 gives the start point and the tangent there. The tangent X part decides
                // whether the end line runs in Y and Z only.
                curveStart.D1(curveStart.FirstParameter(), ref pSt, ref pStVec);

                // Gerade soll 1m nach oben verlängert werden
                if (curveStart.GetCurveType() == GeomAbs.GeomAbs_CurveType.GeomAbs_Line && System.Math.Abs(pStVec.X()) < 1E-10)
                {
                    // Falls Anfangstangente X-Richtung genügend genau übereinstimmt
                    curves.Insert(0, new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(new gp_Pnt(pSt.X() - 0.001, pSt.Y(), pSt.Z()), pSt).Edge()).Curve());
                }

                // Endpunkt der Geraden soll Horizontal verlängert werden, sodass die Rotationsfläche 
                // geschlossen wird
                GeomAdaptor_Curve curveEnd = curves[curves.Count - 1];
                curveEnd.D1(curveEnd.LastParameter(), ref pSt, ref pStVec);

                // Gerade soll 1m nach oben verlängert werden
                if (curveEnd.GetCurveType() == GeomAbs.GeomAbs_CurveType.GeomAbs_Line && System.Math.Abs(pStVec.X()) < 1E-10)
                {
                    // Falls Endtangente X-Richtung genügend genau übereinstimmt
                    curves.Add(new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(pSt, new gp_Pnt(pSt.X() + 0.001, pSt.Y(), pSt.Z())).Edge()).Curve());
                }

                // Kurven zu Wire Profil hinzufügen
                gp_Pnt pTop = curves[0].Value(curves[0].FirstParameter());
                gp_Pnt pBottom = curves[curves.Count - 1].Value(curves[curves.Count - 1].LastParameter());
                foreach (GeomAdaptor_Curve curve in curves)
                {
                    wireProfile.Add(new BRepBuilderAPI_MakeEdge(curve.Curve(), curve.FirstParameter(), curve.LastParameter()).Edge());
                }

                if (externalGrinding)
                {
                    // Single side: the face is closed by a rectangle-like return down to Y =
                    // rotationY at the plane Z = deltaZ and back to the start.
                    if (singleSide)
                    {
                        // Radiusgraph im +Y-Raum : Linie vom Z-Wert des letzten Radiusgraphpunkts
                        // in Y-Richtung bis Y-Nullachse verlängern für eine geschlossene Kontur
                        wireProfile.Add(new BRepBuilderAPI_MakeEdge(pBottom, new gp_Pnt(pBottom.X(), rotationY, deltaZ)).Edge());
                        // Y-Nullachse mit Verlängerung bis zum Anfang des Radiusgraph verbinden
                        wireProfile.Add(new BRepBuilderAPI_MakeEdge(new gp_Pnt(pBottom.X(), rotationY, deltaZ), new gp_Pnt(pTop.X(), rotationY, deltaZ)).Edge());
                        // Verlängerung des Anfanges des Radiusgraphes
                        wireProfile.Add(new BRepBuilderAPI_MakeEdge(new gp_Pnt(pTop.X(), rotationY, deltaZ), pTop).Edge());
                    }
                    else
                    {
                        // The closing line is left out when the bottom point already sits on the
                        // mirror line, since an edge of near zero length would break the wire.
                        if (pBottom.Distance(new gp_Pnt(pBottom.X(), 2 * rotationY - pBottom.Y(), deltaZ)) > 1E-8)
                        {
                            // Von letztem Endpunkt des Radiusgraphen bis zur Y-Nullachse eine Linie erstellen
                            wireProfile.Add(new BRepBuilderAPI_MakeEdge(pBottom, new gp_Pnt(pBottom.X(), 2 * rotationY - pBottom.Y(), deltaZ)).Edge());
                        }

                        // Radiusgraph mit Y-Koordinaten in -Wert spiegeln (Für Zweiseitigen Rotationsschliff)
                        gp_Ax1 mirOrigin = new gp_Ax1(new gp_Pnt(0, rotationY, pBottom.Z()), new gp_Dir(1, 0, 0));
                        gp_Trsf transform = new gp_Trsf();
                        transform.SetMirror(mirOrigin);
                        // The curves are taken in reverse order so the mirrored half continues
                        // from the bottom back to the top and the wire stays one chain.
                        for (int i = curves.Count - 1; i >= 0; i--)
                        {
                            TopoDS_Shape edgeShape = new BRepBuilderAPI_MakeEdge(curves[i].Curve(), curves[i].FirstParameter(), curves[i].LastParameter()).Shape();
                            wireProfile.Add(TopoDS.TopoDS.ToEdge(new BRepBuilderAPI_Transform(edgeShape.MakeCopy(), transform).Shape()));
                        }

                        if (pTop.Distance(new gp_Pnt(pTop.X(), 2 * rotationY - pTop.Y(), deltaZ)) > 1E-8)
                        {
                            // Von letztem Endpunkt des Radiusgraphen bis zur Y-Nullachse eine Linie erstellen
                            wireProfile.Add(new BRepBuilderAPI_MakeEdge(new gp_Pnt(pTop.X(), 2 * rotationY - pTop.Y(), deltaZ), pTop).Edge());
                        }
                    }
                }
                else
                {
                    // Y-Max und Y-Min Positionen bestimmen im ursprünglichen Koordinatensystem
                    gp_Pnt ptYMin = new gp_Pnt(); gp_Pnt ptYMax = new gp_Pnt();
                    new GeomAdaptorToolCollection().GetYMaxMinPoint(curves, out ptYMax, out ptYMin);
                    // The inner profile is closed by a line 5 units below the highest Y of the
                    // profile.
                    double lengthOneSideToCenter = 5.0;

                    // Innenschliff Y-Maximalschragung: Von letztem Endpunkt des Radiusgraphen in Y-Minimal verlängern
                    TopoDS_Edge edge = new BRepBuilderAPI_MakeEdge(pBottom, new gp_Pnt(pBottom.X(), ptYMax.Y() - lengthOneSideToCenter, pBottom.Z())).Edge();
                    // The closing edges are also appended to curves, so the mirrored copy below
                    // includes them and is a closed loop of its own.
                    curves.Add(new BRepAdaptor_Curve(edge).Curve());
                    wireProfile.Add(edge);

                    // Y-Maximalschragung auf Y-Minimal runterfahren mit Z-Koordinate von letztem Radiusgraphpunkt
                    edge = new BRepBuilderAPI_MakeEdge(new gp_Pnt(pBottom.X(), ptYMax.Y() - lengthOneSideToCenter, pBottom.Z()), new gp_Pnt(pTop.X(), ptYMax.Y() - lengthOneSideToCenter, pTop.Z())).Edge();
                    curves.Add(new BRepAdaptor_Curve(edge).Curve());
                    wireProfile.Add(edge);

                    // Y-Minimalschragung auf Anfang von Radiusgraph verlängern
                    edge = new BRepBuilderAPI_MakeEdge(new gp_Pnt(pTop.X(), ptYMax.Y() - lengthOneSideToCenter, pTop.Z()), pTop).Edge();
                    curves.Add(new BRepAdaptor_Curve(edge).Curve());
                    wireProfile.Add(edge);

                    // For two sides the mirrored inner profile is a separate closed loop. It is
                    // not joined to the first one, and the two faces are combined into a compound.
                    if (!singleSide)
                    {
                        // Y-Koordinaten in -Wert spiegeln (Für Zweiseitigen Rotationsschliff)
                        wireProfileMirrow = new BRepBuilderAPI_MakeWire();
                        gp_Ax1 mirOrigin = new gp_Ax1(new gp_Pnt(0, rotationY, pBottom.Z()), new gp_Dir(1, 0, 0));
                        gp_Trsf transform = new gp_Trsf();
                        transform.SetMirror(mirOrigin);
                        // Forward order is enough here, because each mirrored loop is closed by
                        // itself.
                        for (int i = 0; i < curves.Count; i++)
                        {
                            TopoDS_Shape edgeShape = new BRepBuilderAPI_MakeEdge(curves[i].Curve(), curves[i].FirstParameter(), curves[i].LastParameter()).Shape();
                            wireProfileMirrow.Add(TopoDS.TopoDS.ToEdge(new BRepBuilderAPI_Transform(edgeShape.MakeCopy(), transform).Shape()));
                        }
                    }
                }
            }

            wireProfile.Build();
            if (wireProfile.IsDone())
            {
                // Profil ist geschlossen, daher kann eine Fläche erstellt werden
                TopoDS_Wire wire = wireProfile.Wire();
                TopoDS_Face faceProfile = new BRepBuilderAPI_MakeFace(wire).Face();

                // The compound is used only for two-sided inner grinding. If the mirrored wire
                // fails, the result stays null even though the first face was built.
                if (wireProfileMirrow == null)
                {
                    resultShape = faceProfile;
                }
                else
                {
                    wireProfileMirrow.Build();
                    if (wireProfileMirrow.IsDone())
                    {
                        // Wird meistens in den negativen Y-Raum gespiegelt, daher ist das Innenschlifftool
                        // Doppelt vorhanden beim Zweiseitigen Y-Profil-Schliff
                        TopoDS_Wire wireMir = wireProfileMirrow.Wire();
                        TopoDS_Face faceProfileMir = new BRepBuilderAPI_MakeFace(wireMir).Face();

                        List<TopoDS_Shape> shapeList = new List<TopoDS_Shape>();
                        shapeList.Add(faceProfile);
                        shapeList.Add(faceProfileMir);
                        resultShape = TopoDSToolCollection.makeCompound(shapeList);
                    }
                }
            }

            return resultShape;
        }
    }
}
