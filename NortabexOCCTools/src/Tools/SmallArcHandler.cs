using System;
using System.Collections.Generic;
using gp;
using GeomAdaptor;
using Nortabex.OCCTools.Collections;
using BRepAdaptor;
using BRepBuilderAPI;
using GeomAbs;
using Geom;

namespace Nortabex.OCCTools.Tools
{
    /// <summary>
    /// Implements the functionallity to replace or remove small arcs of bigger radius.
    /// </summary>
    public class SmallArcHandler
    {
        private Settings _settings = new Settings();
        /// <summary>
        /// The direction of the arc which should be replaced/removed.
        /// </summary>
        private Direction _directionOfArcToBeReplaced;
        /// <summary>
        /// The original contour.
        /// </summary>
        private List<GeomAdaptor_Curve> _rawContour;
        /// <summary>
        /// The modified contour.
        /// </summary>
        private List<GeomAdaptor_Curve> _modifiedContour;
        /// <summary>
        /// The smallest radius, the algorithmen should operate with.
        /// </summary>
        private double _smallestRadius;
        /// <summary>
        /// A list with the indices that where modified.
        /// </summary>
        private List<int> _modifiedElements;
        /// <summary>
        /// Bool indicator, if the algorithmen should do afterwards a comparison of the rounded contour
        /// with the raw contour.
        /// </summary>
        private bool _makeComparision;
        /// <summary>
        /// The list of comparions to the raw contour.
        /// </summary>
        private List<Comparison> _comparisonsNormalToRaw = new List<Comparison>();
        /// <summary>
        /// The list of comparisons to the rounded contour (not sure if this feature is necessary,
        /// therefore it is not created outside of this class).
        /// </summary>
        private List<Comparison> _comparisonsNormalToRounding = new List<Comparison>();

        /// <summary>
        /// Constructor for the class.
        /// </summary>
        /// <param name="rawContour">The contour.</param>
        /// <param name="smallestRadius">Maximum Radius which should be replaced.</param>
        /// <param name="directionOfArcToBeReplaced">Direction of the arc to be replaced.</param>
        /// <param name="makeComparison">Should we make a comparison.</param>
        public SmallArcHandler(List<GeomAdaptor_Curve> rawContour, double smallestRadius,
            Direction directionOfArcToBeReplaced, bool makeComparison = false)
        {
            this._rawContour = rawContour;
            this._smallestRadius = smallestRadius;
            this._directionOfArcToBeReplaced = directionOfArcToBeReplaced;
            this._makeComparision = makeComparison;
        }
        /// <summary>
        /// The Settings of the class.
        /// </summary>
        public Settings Settings
        {
            get { return _settings; }
            set { _settings = value; }
        }
        /// <summary>
        /// The original Contour.
        /// </summary>
        public List<GeomAdaptor_Curve> RawContour
        {
            get { return _rawContour; }
            set { _rawContour = value; }
        }
        /// <summary>
        /// The modifided Contour.
        /// </summary>
        public List<GeomAdaptor_Curve> ModifiedContour
        {
            get { return _modifiedContour; }
        }
        /// <summary>
        /// The smallest radius.
        /// </summary>
        public double SmallestRadius
        {
            get { return _smallestRadius; }
            set { _smallestRadius = value; }
        }
        /// <summary>
        /// The list of comparions to the raw contour.
        /// </summary>
        public List<Comparison> ComparisonsNormalToRaw
        {
            get { return _comparisonsNormalToRaw; }
        }
        /// <summary>
        /// The list of comparisons to the rounded contour (not sure if this feature is necessary,
        /// therefore it is not created outside of this class).
        /// </summary>
        public List<Comparison> ComparisonsNormalToRounding
        {
            get { return _comparisonsNormalToRounding; }
        }
        /// <summary>
        /// Method which does the replacing or the removing of "small" arcs.
        /// </summary>
        /// <returns>Bool indicator if successful or not.</returns>
        public bool ReplaceTooSmallArcs()
        {
            bool modified = false;//false is general, it will be true, if the contour was modified to a essential part
            // The copy is shallow: it is a new list holding the same curve objects, so replacing
            // an entry below leaves _rawContour unchanged, which calculateErrors relies on.
            this._modifiedContour = new List<GeomAdaptor_Curve>(this._rawContour);//the rounded contour is first set to the raw contour
            this._modifiedElements = new List<int>();//at first the list of changes is empty, no one was changed yet
            #region variable declaration
            gp_Pnt p1, p2, pc;//point объявление переменных которые потом будут использованы как вспомогательные сущности
            double angleOfArc, angleToBase1, angleToBase2;
            Direction tempDir;
            GeomAdaptor_Curve ga;
            #endregion
            GeomAdaptorToolCollection gatc = new GeomAdaptorToolCollection();//now a method of GeomAdaptorToolCollection is used:
            // The tool needs the drawing plane, because the direction and angle results below are
            // measured in that plane.
            gatc.Settings.DrawingPlane = this._settings.DrawingPlane;//setting drawing plane for geomAdaptorToolCollection
            //the geomAdaptorToolCollection has to know the drawing plane to set a visible contour
            #region conditions and explanation to arc replacemnet
            /*we proof if the contour is an arc (ga.GetCurveType() == GeomAbs_CurveType.GeomAbs_Circle)
             * Then we look if it is clockwise or couterclockwise oreientated (tempDir == _directionOfArcToBeReplaced)
             * (we are only interested on changing the inside or ouside arcs of the contour)
             * the arcs, that should be replaced.
             * then we get the centre pc and the arc ends p1, p2.
             * then we calculate the angle of the arc.
             * now we get all the angles to x-axis.
             * some special solution for orienation.
             * now we get the difference in angles:
             * this is angleOfArc. Sometimes this is not accurate with reality,
             * this means that when contours nearly were touching themselves,
             * that some arcs will not be recognized.
             * Therefore we then proof if the radius is smaller than the given value
             * or when the arc is bigger than 180 degree, if the distance between the arc ends
             * is smaller than twice the given value.
             * Then we intersect two circles with the given radius around the arc ends
             * and take the intersection point as the centre of the new arc.
             * We then replace this arc by the new arc.
             * The index of the replaced element is added into the modified elements list.
             * When everything is proceed modified becomes true.
             */
            #endregion
            for (int i = 0; i < _modifiedContour.Count; i++)// going trough all elements of the list
            {
                ga = _modifiedContour[i];

                // Only circular arcs are checked; lines, splines and other curves stay as they
                // are.
                if (ga.GetCurveType() == GeomAbs_CurveType.GeomAbs_Circle)//if it is a cicle
                {
                    tempDir = gatc.GetCircleDirection(ga);//get the circle direction.
                    // Only arcs turning in the chosen direction are changed, so either the inner
                    // or the outer bends of the contour are treated.
                    if (tempDir == _directionOfArcToBeReplaced)// if it is the arc we are interested in
                    {
                        pc = ga.Circle().Location();
                        p1 = ga.Value(ga.FirstParameter());
                        p2 = ga.Value(ga.LastParameter());
                        angleToBase1 = gatc.AngleToXAxis(p1, pc);
                        angleToBase2 = gatc.AngleToXAxis(p2, pc);
                        // A clockwise arc runs from the larger angle to the smaller one; when the
                        // start angle is smaller, it has wrapped past the x-axis and gets a full
                        // turn added. For example, a start at 0.2 and an end at 5.9 becomes 6.48 -
                        // 5.9 = 0.58 rad.
                        if (tempDir == Direction.CW && angleToBase1 < angleToBase2)// now is the proof of which angle is bigger
                        {
                            angleToBase1 = angleToBase1 + 2 * Math.PI;
                        }
                        // For counterclockwise arcs the end angle is raised instead, so the
                        // difference stays positive in both cases.
                        if (tempDir == Direction.CCW && angleToBase1 > angleToBase2)
                        {
                            angleToBase2 = angleToBase2 + 2 * Math.PI;
                        }
                        // The absolute difference gives the swept angle for both directions, so
                        // the check against Math.PI below applies to clockwise and counterclockwise arcs.
                        angleOfArc = Math.Abs(angleToBase1 - angleToBase2);// the angle of the arc is now the difference between the two angles of the arc ends
                         // && binds tighter than ||: an arc is replaced either when its radius is
                         // too small, or when it spans more than half a circle and its ends are
                         // closer than 2 * _smallestRadius, meaning no circle of that radius could
                         // sweep the larger side.
                         if (ga.Circle().Radius() < this._smallestRadius || angleOfArc > Math.PI && p1.Distance(p2) < 2 * this._smallestRadius)//proof if the arc should be replaced
                         //Beschreibung von if-Bedingung: falls der Radius des Arcsegments kleinder ist als Mindestwert
                         //oder wenn der Winkel des Segments größer Pi ist und der Abstand zwischen den Enden kleiner ist als 2 Mal der Mindestradius
                        {
                            // Both helper circles have the minimum radius around one arc end, so
                            // any point where they cross is exactly that radius from both ends and
                            // can be the centre of the new arc.
                            Geom_Circle gc = new Geom_Circle(new gp_Ax2(p1, this._settings.Plane.Axis().Direction()), this._smallestRadius);
                            GeomAdaptor_Curve ga1 = new GeomAdaptor_Curve(gc);//create a circle around p1 with the given radius
                            Geom_Circle gc1 = new Geom_Circle(new gp_Ax2(p2, this._settings.Plane.Axis().Direction()), this._smallestRadius);
                            GeomAdaptor_Curve ga2 = new GeomAdaptor_Curve(gc1);//create a circle around p2 with the given radius
                            Intersection it = new Intersection(ga1, ga2);//get the intersection of  the two circles
                            // If the ends are more than 2 * _smallestRadius apart, the circles do
                            // not meet and the list is empty, so sol[0] would fail; each replaced
                            // arc must therefore have its ends within that distance.
                            List<gp_Pnt> sol = it.IntersectionPoints;
                            int vs = 0;
                            double distance;
                            // With two centres to choose from, an arc under half a turn keeps the
                            // centre on the side of the old one, the one closer to pc.
                            if(angleOfArc < Math.PI)
                            {
                                distance = sol[0].Distance(pc);
                                for (int k = 1; k < sol.Count; k++)
                                {
                                    if (sol[k].Distance(pc) < distance)
                                    {
                                        distance = sol[k].Distance(pc);
                                        vs = k;
                                    }
                                }
                            }
                            else{ //when the angle of the given arc is bigger than 180 degree
                                // then is the solution that which is opposit to the circle centre.
                                distance = sol[0].Distance(pc);
                                // For an arc over half a turn the old centre lies on the other
                                // side of the chord, so the farther candidate is taken.
                                for (int k = 1; k < sol.Count; k++)
                                {
                                    if (sol[k].Distance(pc) > distance)
                                    {
                                        distance = sol[k].Distance(pc);
                                        vs = k;
                                    }
                                }
                            }
                            GeomAdaptor_Curve replacement;
                            // MakeEdge on a gp_Circ always runs counterclockwise about the axis,
                            // so for a clockwise arc it is built from p2 to p1 and then reversed,
                            // so it still starts at p1 as the old element did.
                            if (this._directionOfArcToBeReplaced == Direction.CW)
                            {
                                replacement = new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(new gp_Circ(
                                        new gp_Ax2(sol[vs], this.Settings.Plane.Axis().Direction()), this._smallestRadius), 
                                        p2, p1).Edge()).Curve();
                                replacement = gatc.ChangeDirection(replacement);
                            }
                            else
                                replacement = new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(new gp_Circ(
                                    new gp_Ax2(sol[vs], this.Settings.Plane.Axis().Direction()), this._smallestRadius), 
                                    p1, p2).Edge()).Curve();
                            // The replacement has the same end points as before, so the
                            // neighbouring elements still join up without change.
                            this._modifiedContour[i] = replacement;
                            // Only indices that were replaced are recorded; calculateErrors
                            // compares just these.
                            this._modifiedElements.Add(i);
                            modified = true;
                        }
                    }
                }
            }
            // Comparisons are made only after the whole loop, so every replaced index is present
            // in _modifiedElements.
            if (this._makeComparision) calculateErrors();//if we were calling the constructor with the make comparison variable
            //true, then  we make a comparison.
            return modified;//bool indicator if sth was modified or not

        }
        /// <summary>
        /// Für die geänderten Elemente wird der Vergleich gemacht (deviation).
        /// </summary>
        private void calculateErrors()
        {
                // The lists are recreated, so a second run does not add to the comparisons from an
                // earlier one.
                this._comparisonsNormalToRaw = new List<Comparison>();
                this._comparisonsNormalToRounding = new List<Comparison>();
            foreach (int i in this._modifiedElements)//Wenn das Element modifiziert wurde dann wird der Vergleich zwischen ungerundeter und gerundeter contour gemacht.
            {
                // Each comparison is made both ways, raw to modified and modified to raw, since
                // the deviation measured from one curve to the other need not match the reverse.
                this._comparisonsNormalToRaw.Add(new Comparison(this._rawContour[i], this._modifiedContour[i], this._settings.DrawingPlane, 100));
                    this._comparisonsNormalToRounding.Add(new Comparison(this._modifiedContour[i], this._rawContour[i], this._settings.DrawingPlane, 100));
            }
        }
    }
}
