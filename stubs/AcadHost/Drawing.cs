// Stand-in for AutoCAD, the host program (a CAD system, not rebuilt): a drawing that hands its
// objects to the caller wrapped in the AutoCAD interop classes, so that every call goes through COM.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using AutoCAD;

namespace AcadHost
{
    public class Drawing
    {
        public AcadSummaryInfo SummaryInfo { get; }

        public List<Surface> ModelSpace { get; } = new List<Surface>();

        public List<IAcadSubEntity> Modified { get; } = new List<IAcadSubEntity>();

        public Drawing() => SummaryInfo = (AcadSummaryInfo)Wrap(new SummaryInfo(), typeof(AcadSummaryInfoClass));

        public AcadSurface AddSurface(params double[][] points) => (AcadSurface)Add(new Surface(this, points), typeof(AcadSurfaceClass));

        public AcadSweptSurface AddSweptSurface(params double[][] points) => (AcadSweptSurface)Add(new SweptSurface(this, points), typeof(AcadSweptSurfaceClass));

        public IAcadSubEntity AddSubEntity(Type classType)
        {
            var subEntity = new SubEntity(this);
            return subEntity.Wrapper = (IAcadSubEntity)Wrap(subEntity, classType);
        }

        object Add(Surface surface, Type classType)
        {
            ModelSpace.Add(surface);
            return Wrap(surface, classType);
        }

        static object Wrap(object obj, Type classType) => Marshal.GetTypedObjectForIUnknown(Marshal.GetIUnknownForObject(obj), classType);
    }
}
