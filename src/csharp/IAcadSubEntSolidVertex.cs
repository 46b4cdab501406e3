/*
 * Declares a COM interface that adds nothing to IAcadSubEntity, plus AcadSubEntSolidVertex, the
 * same-GUID interface bound to its coclass.
 */
using System.Runtime.InteropServices;

namespace AutoCAD
{
    [Guid("B6DE01D9-D4CF-46C1-AF5D-4787BDB41421")]
    [TypeLibType(4288)]
    [ComImport]
    public interface IAcadSubEntSolidVertex : IAcadSubEntity
    {
    }

    [Guid("B6DE01D9-D4CF-46C1-AF5D-4787BDB41421")]
    [CoClass(typeof(AcadSubEntSolidVertexClass))]
    [ComImport]
    public interface AcadSubEntSolidVertex : IAcadSubEntSolidVertex
    {
    }
}
