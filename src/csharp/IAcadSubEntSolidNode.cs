/*
 * Imports a COM interface with no members beyond IAcadSubEntity's OnModified; AcadSubEntSolidNode
 * carries the same GUID and names the coclass.
 */
using System.Runtime.InteropServices;

namespace AutoCAD
{
    [Guid("87C8C677-5834-4A82-93B9-7280401F7790")]
    [TypeLibType(4288)]
    [ComImport]
    public interface IAcadSubEntSolidNode : IAcadSubEntity
    {
    }

    [Guid("87C8C677-5834-4A82-93B9-7280401F7790")]
    [CoClass(typeof(AcadSubEntSolidNodeClass))]
    [ComImport]
    public interface AcadSubEntSolidNode : IAcadSubEntSolidNode
    {
    }
}
