/*
 * Tests surfaces made by Drawing through their interop interfaces, checking most results by
 * bounding box: extended data, a chain of transforms, copies, mirrors and arrays and how many
 * entities they add, highlight, dictionary, deletion, box overlap and the swept class.
 */
using System;
using System.Linq;
using AcadHost;
using AutoCAD;
using Xunit;

public class SurfaceTests
{
    static double[] Point(double x, double y, double z) => new[] { x, y, z };

    static void AssertBox(IAcadSurface surface, double[] min, double[] max)
    {
        surface.GetBoundingBox(out var low, out var high);
        // Rounding to nine places lets the sines and cosines of right angles, which land near but
        // not exactly on 0 or 1, match whole numbers.
        Assert.Equal(min, ((double[])low).Select(x => Math.Round(x, 9)));
        Assert.Equal(max, ((double[])high).Select(x => Math.Round(x, 9)));
    }

    [Fact]
    public void XDataIsKeptUnderItsApplicationName()
    {
        var surface = new Drawing().AddSurface(Point(0, 0, 0), Point(1, 1, 1));
        // The value array's first element, APP, is the key the data is filed under.
        surface.SetXData(new short[] { 1001, 1000 }, new object[] { "APP", "note" });
        surface.GetXData("APP", out var codes, out var values);
        Assert.Equal(new short[] { 1001, 1000 }, codes);
        Assert.Equal(new object[] { "APP", "note" }, values);
        surface.GetXData("OTHER", out codes, out values);
        Assert.Null(codes);
        Assert.Null(values);
    }

    [Fact]
    public void TransformsMapThePoints()
    {
        var surface = new Drawing().AddSurface(Point(0, 0, 0), Point(2, 1, 1));
        surface.Move(Point(0, 0, 0), Point(1, 0, 0));
        AssertBox(surface, Point(1, 0, 0), Point(3, 1, 1));
        // A quarter turn about the vertical through (1, 0, 0) sends offsets (dx, dy) to (-dy, dx),
        // so x spans 0..1 and y spans 0..2.
        surface.Rotate(Point(1, 0, 0), Math.PI / 2);
        AssertBox(surface, Point(0, 0, 0), Point(1, 2, 1));
        surface.Rotate3D(Point(0, 0, 0), Point(1, 0, 0), Math.PI / 2);
        AssertBox(surface, Point(0, -1, 0), Point(1, 0, 2));
        surface.ScaleEntity(Point(0, 0, 0), 2);
        AssertBox(surface, Point(0, -2, 0), Point(2, 0, 4));
        // The matrix maps (x, y, z) to (1 - y, x, z), so y in -2..0 becomes x in 1..3 and x in
        // 0..2 becomes y in 0..2.
        surface.TransformBy(new double[,] { { 0, -1, 0, 1 }, { 1, 0, 0, 0 }, { 0, 0, 1, 0 }, { 0, 0, 0, 1 } });
        AssertBox(surface, Point(1, 0, 0), Point(3, 2, 4));
    }

    [Fact]
    public void CopiesAndArraysAreAddedWhereTheyBelong()
    {
        var drawing = new Drawing();
        var surface = drawing.AddSurface(Point(0, 0, 0), Point(1, 1, 1));
        var copy = (AcadSurface)surface.Copy();
        var mirrored = (AcadSurface)surface.Mirror(Point(2, 0, 0), Point(2, 1, 0));
        var mirrored3D = (AcadSurface)surface.Mirror3D(Point(0, 0, 2), Point(1, 0, 2), Point(0, 1, 2));
        var fullTurn = (object[])surface.ArrayPolar(4, 2 * Math.PI, Point(0, 0, 0));
        var halfTurn = (object[])surface.ArrayPolar(3, Math.PI, Point(0, 0, 0));
        var grid = (object[])surface.ArrayRectangular(2, 3, 2, 10, 20, 30);
        // A full turn gives step 2pi/4 and 3 copies, a half turn step pi/(3 - 1) and 2 copies, the
        // grid 2*3*2 - 1 = 11; with the original, copy and two mirrors that is 20.
        Assert.Equal((3, 2, 11, 20), (fullTurn.Length, halfTurn.Length, grid.Length, drawing.ModelSpace.Count));
        AssertBox(surface, Point(0, 0, 0), Point(1, 1, 1));
        AssertBox(copy, Point(0, 0, 0), Point(1, 1, 1));
        AssertBox(mirrored, Point(3, 0, 0), Point(4, 1, 1));
        AssertBox(mirrored3D, Point(0, 0, 3), Point(1, 1, 4));
        // The third copy is turned by 3pi/2, taking corner (1, 1) to (1, -1).
        AssertBox((AcadSurface)fullTurn[2], Point(0, -1, 0), Point(1, 0, 1));
        AssertBox((AcadSurface)halfTurn[1], Point(-1, -1, 0), Point(0, 0, 1));
        // The last grid entry is level 1, row 1, column 2, offset (2*20, 1*10, 1*30).
        AssertBox((AcadSurface)grid[10], Point(40, 10, 30), Point(41, 11, 31));
    }

    [Fact]
    public void DeleteEraseHighlightAndDictionary()
    {
        var drawing = new Drawing();
        var surface = drawing.AddSurface(Point(0, 0, 0), Point(1, 1, 1));
        // ModelSpace holds the AcadHost object itself, whose Highlighted the wrapper does not
        // expose; Highlight only reaches it on Update.
        var shown = drawing.ModelSpace[0];
        surface.Highlight(true);
        Assert.False(shown.Highlighted);
        surface.Update();
        Assert.True(shown.Highlighted);
        surface.Highlight(false);
        surface.Update();
        Assert.False(shown.Highlighted);
        var dictionary = surface.GetExtensionDictionary();
        Assert.Same(dictionary, surface.GetExtensionDictionary());
        var copy = (AcadSurface)surface.Copy();
        // Clone resets the copy's dictionary, so the copy makes its own.
        Assert.NotSame(dictionary, copy.GetExtensionDictionary());
        surface.Delete();
        drawing.AddSurface(Point(0, 0, 0), Point(1, 1, 1)).Erase();
        Assert.Same(copy, Assert.Single(drawing.ModelSpace));
    }

    [Fact]
    public void IntersectionIsTheOverlapOfTheBoxes()
    {
        var drawing = new Drawing();
        var surface = drawing.AddSurface(Point(0, 0, 0), Point(2, 2, 2));
        var overlapping = drawing.AddSurface(Point(1, 1, 1), Point(3, 3, 3));
        var apart = drawing.AddSurface(Point(5, 0, 0), Point(6, 1, 1));
        Assert.Equal(new double[] { 1, 1, 1, 2, 2, 2 }, (double[])surface.IntersectWith(overlapping, AcExtendOption.acExtendNone));
        // On x the overlap would run from 5 down to 2, so the result is empty.
        Assert.Empty((double[])surface.IntersectWith(apart, AcExtendOption.acExtendBoth));
    }

    [Fact]
    public void SweptSurfaceCallsGoThroughItsClass()
    {
        var drawing = new Drawing();
        var swept = Assert.IsType<AcadSweptSurfaceClass>(drawing.AddSweptSurface(Point(0, 0, 0), Point(1, 1, 1)));
        swept.Move(Point(0, 0, 0), Point(1, 0, 0));
        // Clone copies with MemberwiseClone, so the copy is a SweptSurface too and carries the
        // moved points.
        var copy = Assert.IsAssignableFrom<AcadSweptSurface>(swept.Copy());
        AssertBox(copy, Point(1, 0, 0), Point(2, 1, 1));
        AssertBox(swept, Point(1, 0, 0), Point(2, 1, 1));
        Assert.Equal(2, drawing.ModelSpace.Count);
    }
}
