/*
 * Checks the math helpers against hand-worked values: Sort's in-place ascending quick sort with
 * slave lists moved in step and its 1-based position lookup, Trigonometry's polar angles, rotation
 * and point-to-line distance, Point2D distance, BoundingBox overlap under an offset, and
 * SelfIntersection2D's crossing search over lines and counter-clockwise arcs. Each fact or theory
 * row builds its own data; only TrigonometryTests keeps one Trigonometry instance for its instance
 * methods.
 */
using System;
using System.Collections.Generic;
using Nortabex.ToolCollection.TCMath;
using Xunit;

namespace ToolCollection.Tests
{
    public class SortTests
    {
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void QuickSortSortsKeysAscendingInPlaceAndMovesSlavesInStep(bool legacyUp)
        {
            var keys = new List<double> { 3, 1, 2 };
            var names = new List<object> { "c", "a", "b" };
            var ids = new List<object> { 30, 10, 20 };
            // The legacy UP value is expected to sort exactly like Ascending, so both theory rows
            // share one set of asserts.
            var sort = new Sort(keys, Sort.SortingOrder.Ascending);
            if (legacyUp)
            {
                sort.Order = Sort.SortingOrder.UP;
            }
            // Each slave list is permuted with the same moves as the keys.
            sort.SlaveDatas.Add(names);
            sort.SlaveDatas.Add(ids);

            sort.QuickSort();

            // Sorting reorders the list passed in rather than a copy.
            Assert.Same(keys, sort.SortedDatas);
            Assert.Equal(new List<double> { 1, 2, 3 }, keys);
            // Keys 3, 1, 2 become 1, 2, 3, so "c", "a", "b" becomes "a", "b", "c".
            Assert.Equal(new List<object> { "a", "b", "c" }, sort.SortedSlaveDatas[0]);
            Assert.Equal(new List<object> { 10, 20, 30 }, ids);
        }

        [Fact]
        public void EqualKeysKeepTheirOrderAndAssignedSlavesAreUsed()
        {
            // Keys 2, 1, 2, 1 sort to 1, 1, 2, 2.
            var sort = new Sort(new List<double> { 2, 1, 2, 1 });
            // Replacing the whole SlaveDatas list still has it sorted along with the keys.
            sort.SlaveDatas = new List<List<object>> { new List<object> { "x", "y", "z", "w" } };

            sort.QuickSort();

            // y and w (both 1) and x and z (both 2) keep their input order, so equal keys are not
            // swapped.
            Assert.Equal(new List<object> { "y", "w", "x", "z" }, sort.SlaveDatas[0]);
        }

        [Fact]
        public void PositionOfValueCountsFromOne()
        {
            // Sorted order is −4, −2, 1, 5.
            var sort = new Sort(new List<double> { 5, -2, 1, -4 });
            sort.QuickSort();

            Assert.Equal(3, sort.GetPositionOfValueInList(1));
            // 0 falls between −2 and 1, so the answer is the 1-based position where it would go,
            // 3.
            Assert.Equal(3, sort.GetPositionOfValueInList(0));
            // A value above every key gives Count + 1 = 5.
            Assert.Equal(5, sort.GetPositionOfValueInList(9));
            // 5.0000005 is within 1e-6 of 5 and counts as equal, giving position 4; 5.01 is not.
            Assert.Equal(4, sort.GetPositionOfValueInList(5.0000005, 1E-6));
            Assert.Equal(5, sort.GetPositionOfValueInList(5.01, 1E-6));
        }
    }

    public class TrigonometryTests
    {
        private readonly Trigonometry _trigonometry = new Trigonometry();

        [Theory]
        [InlineData(1, 0, 0)]
        [InlineData(1, 1, Math.PI / 4)]
        [InlineData(0, 1, Math.PI / 2)]
        [InlineData(-1, 1, 3 * Math.PI / 4)]
        [InlineData(-1, 0, Math.PI)]
        [InlineData(-1, -1, 5 * Math.PI / 4)]
        [InlineData(0, -1, 3 * Math.PI / 2)]
        [InlineData(1, -1, 7 * Math.PI / 4)]
        [InlineData(1, -1e-20, 0)]
        public void GetAngleIsThePolarAngleInZeroToTwoPi(double x, double y, double expected)
        {
            // Results lie in [0, 2π): y = −1e-20 gives 0, not a value near 2π.
            Assert.Equal(expected, _trigonometry.GetAngle(x, y), 12);
        }

        [Fact]
        public void GetAngleAboutACentreMeasuresFromTheCentre()
        {
            // Second pair is the centre: (5, 2) seen from (5, 7) points along (0, −5), which is
            // 3π/2.
            Assert.Equal(3 * Math.PI / 2, _trigonometry.GetAngle(5, 2, 5, 7), 12);
        }

        [Fact]
        public void RotateTurnsCounterClockwiseAboutTheOrigin()
        {
            double x = 2, y = 0;
            // (2, 0) turned by π/2 becomes (0, 2); then turning by −π gives (0, −2).
            _trigonometry.Rotate(ref x, ref y, Math.PI / 2);
            Assert.Equal(0, x, 12);
            Assert.Equal(2, y, 12);
            _trigonometry.Rotate(ref x, ref y, -Math.PI);
            Assert.Equal(0, x, 12);
            Assert.Equal(-2, y, 12);
        }

        [Fact]
        public void DistancePointLineIsMeasuredToTheInfiniteLine()
        {
            var a = new Point3D(0, 0, 0);
            var b = new Point3D(2, 2, 0);
            Assert.Equal(Math.Sqrt(2), _trigonometry.GetDistancePointLine(a, b, new Point3D(1, -1, 0)), 12);
            // (5, 3) lies beyond the end (2, 2), yet its distance is still √2, so the line is not
            // clipped to the segment.
            Assert.Equal(Math.Sqrt(2), _trigonometry.GetDistancePointLine(a, b, new Point3D(5, 3, 0)), 12);
            // (1, 1, 3) is on the line in the XY plane but 3 above it in Z.
            Assert.Equal(3, _trigonometry.GetDistancePointLine(a, b, new Point3D(1, 1, 3)), 12);
            // When both line points coincide, the result is the plain distance to that point,
            // 3-4-5 = 5.
            Assert.Equal(5, _trigonometry.GetDistancePointLine(a, a, new Point3D(3, 4, 0)), 12);
        }

        [Fact]
        public void ConvertToRadiansConvertsDegrees()
        {
            Assert.Equal(Math.PI, Trigonometry.ConvertToRadians(180), 12);
            Assert.Equal(0.3490658503988659, Trigonometry.ConvertToRadians(20), 12);
        }

        [Fact]
        public void Point2DDistanceIsEuclidean()
        {
            // Offsets 3 and 4 give 5.
            Assert.Equal(5, new Point2D(1, 1).Distance(new Point2D(4, 5)), 12);
        }
    }

    public class BoundingBoxTests
    {
        [Theory]
        [InlineData(0, 0, true)]
        [InlineData(2.5, 0, true)]
        [InlineData(3.0000005, 0, true)]
        [InlineData(3.01, 0, false)]
        [InlineData(0, -2.01, false)]
        [InlineData(-4, 1, false)]
        public void IntersectsTestsTheOtherBoxMovedByTheOffset(double dx, double dy, bool expected)
        {
            // With the final 1e-6, a shift of 3.0000005 still intersects while 3.01 does not.
            var profile = new BoundingBox(2, 0, 1, 0, 1e-6);
            var dresser = new BoundingBox(0, -1, 2, 1, 1e-6);
            Assert.Equal(expected, profile.Intersects(dresser, dx, dy));
        }
    }

    public class SelfIntersection2DTests
    {
        [Fact]
        public void TwoFullCirclesGiveBothCrossings()
        {
            var s = new SelfIntersection2D();
            // Radius-5 circles 6 apart cross at x = 3, y = ±4 (3-4-5 triangle).
            s.AddArc(0, 0, 5, 0, 2 * Math.PI);
            s.AddArc(6, 0, 5, 0, 2 * Math.PI);
            s.MakeIntersection();

            Assert.True(s.Intersects);
            Assert.Equal(2, s.IntersectionsX.Count);
            Assert.Equal(3, s.IntersectionsX[0], 9);
            Assert.Equal(3, s.IntersectionsX[1], 9);
            // The order of the two crossings is not fixed, so only their sum and size are checked.
            Assert.Equal(0, s.IntersectionsY[0] + s.IntersectionsY[1], 9);
            Assert.Equal(4, Math.Abs(s.IntersectionsY[0]), 9);
        }

        [Fact]
        public void ClosedContourWithTangentArcsDoesNotIntersectItself()
        {
            var s = new SelfIntersection2D();
            // A stadium outline: bottom line, right half circle, top line, left half circle and a
            // short closing line; neighbours meet only at shared ends or tangentially.
            s.AddLine(-1, -1, 1, -1);
            s.AddArc(1, 0, 1, -Math.PI / 2, Math.PI / 2);
            s.AddLine(1, 1, -1, 1);
            s.AddArc(-1, 0, 1, Math.PI / 2, 3 * Math.PI / 2);
            s.AddLine(-1, -1, -1, -1 + 1e-3);
            s.MakeIntersection();

            Assert.False(s.Intersects);
            Assert.False(s.EqualElements);
            // Shared end points between joined elements give no intersection entries.
            Assert.Empty(s.IntersectionsX);
        }

        [Fact]
        public void CrossingLinesOfABowTieAreFound()
        {
            var s = new SelfIntersection2D();
            s.AddLine(0, 0, 2, 2);
            s.AddLine(2, 2, 2, 0);
            // This diagonal crosses the first one at (1, 1); the corner joins are not reported,
            // hence a single entry.
            s.AddLine(2, 0, 0, 2);
            s.AddLine(0, 2, 0, 0);
            s.MakeIntersection();

            Assert.True(s.Intersects);
            Assert.Single(s.IntersectionsX);
            Assert.Equal(1, s.IntersectionsX[0], 12);
            Assert.Equal(1, s.IntersectionsY[0], 12);
        }

        [Fact]
        public void ArcRunsCounterClockwiseFromStartToEnd()
        {
            var s = new SelfIntersection2D();
            // Counter-clockwise from 0 to π is the upper half, so the vertical line meets it only
            // at (0, 1), not at (0, −1).
            s.AddArc(0, 0, 1, 0, Math.PI);
            s.AddLine(0, -2, 0, 2);
            s.MakeIntersection();

            Assert.Single(s.IntersectionsX);
            Assert.Equal(0, s.IntersectionsX[0], 12);
            Assert.Equal(1, s.IntersectionsY[0], 12);
        }

        [Fact]
        public void OverlappingCollinearLinesReportTheOverlapEnds()
        {
            var s = new SelfIntersection2D();
            s.AddLine(0, 0, 3, 0);
            s.AddLine(2, 0, 5, 0);
            s.MakeIntersection();

            Assert.True(s.Intersects);
            // The overlap of [0, 3] and [2, 5] is reported as its two ends, 2 and 3.
            Assert.Equal(new List<double> { 2, 3 }, s.IntersectionsX);
        }

        [Fact]
        public void IdenticalElementsAreReportedAsEqualNotAsIntersections()
        {
            var s = new SelfIntersection2D();
            s.AddLine(0, 0, 3, 0);
            // The same line traced backwards counts as equal to the first.
            s.AddLine(3, 0, 0, 0);
            s.AddArc(0, 5, 1, 1, 2);
            // Angles shifted by a full turn describe the same arc, so it is also reported as
            // equal.
            s.AddArc(0, 5, 1, 1 + 2 * Math.PI, 2 + 2 * Math.PI);
            s.MakeIntersection();

            Assert.True(s.EqualElements);
            Assert.False(s.Intersects);
        }
    }
}
