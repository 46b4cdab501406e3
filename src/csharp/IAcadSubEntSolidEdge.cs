/*
 * Imports a COM interface that only inherits OnModified from IAcadSubEntity; its twin
 * AcadSubEntSolidEdge, under the same GUID, names the coclass.
 */
using System.Runtime.InteropServices;

namespace AutoCAD
{
    [Guid("23F51146-491F-4D59-B642-85FA0B84B69C")]
    [TypeLibType(4288)]
    [ComImport]
    public interface IAcadSubEntSolidEdge : IAcadSubEntity
    {
    }

    [Guid("23F51146-491F-4D59-B642-85FA0B84B69C")]
    [CoClass(typeof(AcadSubEntSolidEdgeClass))]
    [ComImport]
    public interface AcadSubEntSolidEdge : IAcadSubEntSolidEdge
    {
    }
}
