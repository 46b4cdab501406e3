// Stand-in for an AutoCAD surface: no exact geometry, just the 3D points it was made from,
// which each call maps, measures or copies.
using System;
using System.Collections.Generic;
using System.Linq;
using AutoCAD;

namespace AcadHost
{
    public class Surface : AcadSurface
    {
        readonly Drawing drawing;
        double[][] points;
        Dictionary<string, object[]> xdata = new Dictionary<string, object[]>();
        ExtensionDictionary dictionary;
        bool highlight;

        public bool Highlighted { get; private set; }

        internal Surface(Drawing drawing, double[][] points)
        {
            this.drawing = drawing;
            this.points = points;
        }

        public void GetXData(string AppName, out object XDataType, out object XDataValue)
        {
            xdata.TryGetValue(AppName, out var data);
            XDataType = data?[0];
            XDataValue = data?[1];
        }

        public void SetXData(object XDataType, object XDataValue) => xdata[(string)((object[])XDataValue)[0]] = new[] { XDataType, XDataValue };

        public void Delete() => drawing.ModelSpace.Remove(this);

        public AcadDictionary GetExtensionDictionary() => dictionary ?? (dictionary = new ExtensionDictionary());

        public void Erase() => Delete();

        public object ArrayPolar(int NumberOfObjects, double AngleToFill, object CenterPoint)
        {
            var center = (double[])CenterPoint;
            double step = Math.Abs(AngleToFill) < 2 * Math.PI ? AngleToFill / (NumberOfObjects - 1) : AngleToFill / NumberOfObjects;
            return Enumerable.Range(1, NumberOfObjects - 1).Select(i => (object)Clone(Turn(center, Up(center), i * step))).ToArray();
        }

        public object ArrayRectangular(int NumberOfRows, int NumberOfColumns, int NumberOfLevels, double DistBetweenRows, double DistBetweenCols, double DistBetweenLevels)
        {
            return (from level in Enumerable.Range(0, NumberOfLevels)
                    from row in Enumerable.Range(0, NumberOfRows)
                    from column in Enumerable.Range(0, NumberOfColumns)
                    where level + row + column > 0
                    let offset = new[] { column * DistBetweenCols, row * DistBetweenRows, level * DistBetweenLevels }
                    select (object)Clone(p => Vector(i => p[i] + offset[i]))).ToArray();
        }

        public void Highlight(bool HighlightFlag) => highlight = HighlightFlag;

        public object Copy() => Clone(p => p);

        public void Move(object FromPoint, object ToPoint)
        {
            double[] from = (double[])FromPoint, to = (double[])ToPoint;
            Map(p => Vector(i => p[i] + to[i] - from[i]));
        }

        public void Rotate(object BasePoint, double RotationAngle) => Rotate3D(BasePoint, Up((double[])BasePoint), RotationAngle);

        public void Rotate3D(object Point1, object Point2, double RotationAngle) => Map(Turn((double[])Point1, (double[])Point2, RotationAngle));

        public object Mirror(object Point1, object Point2) => Mirror3D(Point1, Point2, Up((double[])Point1));

        public object Mirror3D(object Point1, object Point2, object point3)
        {
            double[] a = (double[])Point1, normal = Unit(Cross(Minus((double[])Point2, a), Minus((double[])point3, a)));
            return Clone(p => Vector(i => p[i] - 2 * Dot(Minus(p, a), normal) * normal[i]));
        }

        public void ScaleEntity(object BasePoint, double ScaleFactor)
        {
            var b = (double[])BasePoint;
            Map(p => Vector(i => b[i] + ScaleFactor * (p[i] - b[i])));
        }

        public void TransformBy(object TransformationMatrix)
        {
            var m = (double[,])TransformationMatrix;
            Map(p => Vector(i => m[i, 0] * p[0] + m[i, 1] * p[1] + m[i, 2] * p[2] + m[i, 3]));
        }

        public void Update() => Highlighted = highlight;

        public void GetBoundingBox(out object MinPoint, out object MaxPoint)
        {
            MinPoint = Vector(i => points.Min(p => p[i]));
            MaxPoint = Vector(i => points.Max(p => p[i]));
        }

        /// <summary>
        /// The option is ignored here, and the result is the box where both point sets overlap, low
        /// corner then high, or an empty array when they miss on any axis; AutoCAD instead returns
        /// the points where the two entities meet, extending them as the option says.
        /// </summary>
        public object IntersectWith(object IntersectObject, AcExtendOption option)
        {
            var other = ((Surface)IntersectObject).points;
            double[] low = Vector(i => Math.Max(points.Min(p => p[i]), other.Min(p => p[i])));
            double[] high = Vector(i => Math.Min(points.Max(p => p[i]), other.Max(p => p[i])));
            return Enumerable.Range(0, 3).Any(i => low[i] > high[i]) ? new double[0] : low.Concat(high).ToArray();
        }

        void Map(Func<double[], double[]> transform) => points = points.Select(transform).ToArray();

        Surface Clone(Func<double[], double[]> transform)
        {
            var copy = (Surface)MemberwiseClone();
            copy.Map(transform);
            copy.xdata = new Dictionary<string, object[]>(xdata);
            copy.dictionary = null;
            drawing.ModelSpace.Add(copy);
            return copy;
        }

        static Func<double[], double[]> Turn(double[] a, double[] b, double angle)
        {
            double[] axis = Unit(Minus(b, a));
            double cos = Math.Cos(angle), sin = Math.Sin(angle);
            return p =>
            {
                double[] v = Minus(p, a), across = Cross(axis, v);
                double along = Dot(axis, v) * (1 - cos);
                return Vector(i => a[i] + v[i] * cos + across[i] * sin + axis[i] * along);
            };
        }

        static double[] Vector(Func<int, double> component) => new[] { component(0), component(1), component(2) };

        static double[] Up(double[] p) => new[] { p[0], p[1], p[2] + 1 };

        static double[] Minus(double[] a, double[] b) => Vector(i => a[i] - b[i]);

        static double Dot(double[] a, double[] b) => a[0] * b[0] + a[1] * b[1] + a[2] * b[2];

        static double[] Cross(double[] a, double[] b) => Vector(i => a[(i + 1) % 3] * b[(i + 2) % 3] - a[(i + 2) % 3] * b[(i + 1) % 3]);

        static double[] Unit(double[] a) => Vector(i => a[i] / Math.Sqrt(Dot(a, a)));
    }

    public class SweptSurface : Surface, AcadSweptSurface
    {
        internal SweptSurface(Drawing drawing, double[][] points) : base(drawing, points) { }
    }

    public class ExtensionDictionary : AcadDictionary
    {
    }
}
