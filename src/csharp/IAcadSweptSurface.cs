/*
 * Imports a swept-surface COM interface inheriting all of IAcadSurface and adding nothing;
 * AcadSweptSurface binds it to its coclass.
 */
using System.Runtime.InteropServices;

namespace AutoCAD
{
    [Guid("70723364-D05A-4F7D-9D10-D75B9A095ACF")]
    [TypeLibType(4288)]
    [ComImport]
    public interface IAcadSweptSurface : IAcadSurface
    {
    }

    [Guid("70723364-D05A-4F7D-9D10-D75B9A095ACF")]
    [CoClass(typeof(AcadSweptSurfaceClass))]
    [ComImport]
    public interface AcadSweptSurface : IAcadSweptSurface
    {
    }
}
