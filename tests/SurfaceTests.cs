using System;
using System.Linq;
using AcadHost;
using AutoCAD;
using Xunit;

public class SurfaceTests
{
    static double[] P(double x, double y, double z) => new[] { x, y, z };

    static void AssertBox(IAcadSurface surface, double[] min, double[] max)
    {
        surface.GetBoundingBox(out var low, out var high);
        Assert.Equal(min, ((double[])low).Select(x => Math.Round(x, 9)));
        Assert.Equal(max, ((double[])high).Select(x => Math.Round(x, 9)));
    }

    [Fact]
    public void XDataIsKeptUnderItsApplicationName()
    {
        var surface = new Drawing().AddSurface(P(0, 0, 0), P(1, 1, 1));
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
        var surface = new Drawing().AddSurface(P(0, 0, 0), P(2, 1, 1));
        surface.Move(P(0, 0, 0), P(1, 0, 0));
        AssertBox(surface, P(1, 0, 0), P(3, 1, 1));
        surface.Rotate(P(1, 0, 0), Math.PI / 2);
        AssertBox(surface, P(0, 0, 0), P(1, 2, 1));
        surface.Rotate3D(P(0, 0, 0), P(1, 0, 0), Math.PI / 2);
        AssertBox(surface, P(0, -1, 0), P(1, 0, 2));
        surface.ScaleEntity(P(0, 0, 0), 2);
        AssertBox(surface, P(0, -2, 0), P(2, 0, 4));
        surface.TransformBy(new double[,] { { 0, -1, 0, 1 }, { 1, 0, 0, 0 }, { 0, 0, 1, 0 }, { 0, 0, 0, 1 } });
        AssertBox(surface, P(1, 0, 0), P(3, 2, 4));
    }

    [Fact]
    public void CopiesAndArraysAreAddedWhereTheyBelong()
    {
        var drawing = new Drawing();
        var surface = drawing.AddSurface(P(0, 0, 0), P(1, 1, 1));
        var copy = (AcadSurface)surface.Copy();
        var mirrored = (AcadSurface)surface.Mirror(P(2, 0, 0), P(2, 1, 0));
        var mirrored3D = (AcadSurface)surface.Mirror3D(P(0, 0, 2), P(1, 0, 2), P(0, 1, 2));
        var fullTurn = (object[])surface.ArrayPolar(4, 2 * Math.PI, P(0, 0, 0));
        var halfTurn = (object[])surface.ArrayPolar(3, Math.PI, P(0, 0, 0));
        var grid = (object[])surface.ArrayRectangular(2, 3, 2, 10, 20, 30);
        Assert.Equal((3, 2, 11, 20), (fullTurn.Length, halfTurn.Length, grid.Length, drawing.ModelSpace.Count));
        AssertBox(surface, P(0, 0, 0), P(1, 1, 1));
        AssertBox(copy, P(0, 0, 0), P(1, 1, 1));
        AssertBox(mirrored, P(3, 0, 0), P(4, 1, 1));
        AssertBox(mirrored3D, P(0, 0, 3), P(1, 1, 4));
        AssertBox((AcadSurface)fullTurn[2], P(0, -1, 0), P(1, 0, 1));
        AssertBox((AcadSurface)halfTurn[1], P(-1, -1, 0), P(0, 0, 1));
        AssertBox((AcadSurface)grid[10], P(40, 10, 30), P(41, 11, 31));
    }

    [Fact]
    public void DeleteEraseHighlightAndDictionary()
    {
        var drawing = new Drawing();
        var surface = drawing.AddSurface(P(0, 0, 0), P(1, 1, 1));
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
        Assert.NotSame(dictionary, copy.GetExtensionDictionary());
        surface.Delete();
        drawing.AddSurface(P(0, 0, 0), P(1, 1, 1)).Erase();
        Assert.Same(copy, Assert.Single(drawing.ModelSpace));
    }

    [Fact]
    public void IntersectionIsTheOverlapOfTheBoxes()
    {
        var drawing = new Drawing();
        var surface = drawing.AddSurface(P(0, 0, 0), P(2, 2, 2));
        var overlapping = drawing.AddSurface(P(1, 1, 1), P(3, 3, 3));
        var apart = drawing.AddSurface(P(5, 0, 0), P(6, 1, 1));
        Assert.Equal(new double[] { 1, 1, 1, 2, 2, 2 }, (double[])surface.IntersectWith(overlapping, AcExtendOption.acExtendNone));
        Assert.Empty((double[])surface.IntersectWith(apart, AcExtendOption.acExtendBoth));
    }

    [Fact]
    public void SweptSurfaceCallsGoThroughItsClass()
    {
        var drawing = new Drawing();
        var swept = Assert.IsType<AcadSweptSurfaceClass>(drawing.AddSweptSurface(P(0, 0, 0), P(1, 1, 1)));
        swept.Move(P(0, 0, 0), P(1, 0, 0));
        var copy = Assert.IsAssignableFrom<AcadSweptSurface>(swept.Copy());
        AssertBox(copy, P(1, 0, 0), P(2, 1, 1));
        AssertBox(swept, P(1, 0, 0), P(2, 1, 1));
        Assert.Equal(2, drawing.ModelSpace.Count);
    }
}
