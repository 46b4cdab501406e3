/*
 * Creates one sub-entity through each of the seven coclasses, calls OnModified on every one, and
 * checks that the drawing recorded the same wrappers in call order, each still of the class it was
 * wrapped as.
 */
using System.Linq;
using AcadHost;
using AutoCAD;
using Xunit;

public class SubEntityTests
{
    [Fact]
    public void OnModifiedReachesTheDrawingThroughEachClass()
    {
        var drawing = new Drawing();
        var classes = new[] { typeof(AcadSubEntityClass), typeof(AcadSubDMeshFaceClass), typeof(AcadSubDMeshVertexClass), typeof(AcadSubEntSolidEdgeClass), typeof(AcadSubEntSolidFaceClass), typeof(AcadSubEntSolidNodeClass), typeof(AcadSubEntSolidVertexClass) };
        var subEntities = classes.Select(drawing.AddSubEntity).ToList();
        subEntities.ForEach(subEntity => subEntity.OnModified());
        Assert.Equal(subEntities, drawing.Modified);
        Assert.Equal(classes, drawing.Modified.Select(subEntity => subEntity.GetType()));
    }
}
