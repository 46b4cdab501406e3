/*
 * Stores key=value arguments as custom properties of a new drawing and lists them by index, moves
 * a unit cube by (5, 0, 2) to a printed box of (5, 0, 2) - (6, 1, 3), then marks a sub-entity
 * modified and prints what the drawing recorded.
 */
using System;
using System.Linq;
using AcadHost;
using AutoCAD;

class Program
{
    static void Main(string[] args)
    {
        var drawing = new Drawing();
        var info = drawing.SummaryInfo;
        foreach (var pair in args)
        {
            // A limit of two keeps any later equals signs in the value: a=b=c gives key a and
            // value b=c.
            var parts = pair.Split(new[] { '=' }, 2);
            info.AddCustomInfo(parts[0], parts[1]);
        }
        for (int i = 0; i < info.NumCustomInfo(); i++)
        {
            info.GetCustomByIndex(i, out var key, out var value);
            Console.WriteLine($"{i}: {key} = {value}");
        }

        var surface = drawing.AddSurface(new double[] { 0, 0, 0 }, new double[] { 1, 1, 1 });
        surface.Move(new double[] { 0, 0, 0 }, new double[] { 5, 0, 2 });
        surface.GetBoundingBox(out var min, out var max);
        Console.WriteLine($"surface moved to ({string.Join(", ", (double[])min)}) - ({string.Join(", ", (double[])max)})");

        drawing.AddSubEntity(typeof(AcadSubEntSolidFaceClass)).OnModified();
        Console.WriteLine($"drawing was told of: {string.Join(", ", drawing.Modified.Select(subEntity => subEntity.GetType().Name))}");
    }
}
