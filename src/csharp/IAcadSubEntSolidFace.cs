/*
 * Declares an empty COM interface extending IAcadSubEntity, and AcadSubEntSolidFace, sharing its
 * GUID, which ties it to its coclass for creation.
 */
using System.Runtime.InteropServices;

namespace AutoCAD
{
    [Guid("11DB12E6-9144-46E5-A985-75F0E8F3F725")]
    [TypeLibType(4288)]
    [ComImport]
    public interface IAcadSubEntSolidFace : IAcadSubEntity
    {
    }

    [Guid("11DB12E6-9144-46E5-A985-75F0E8F3F725")]
    [CoClass(typeof(AcadSubEntSolidFaceClass))]
    [ComImport]
    public interface AcadSubEntSolidFace : IAcadSubEntSolidFace
    {
    }
}
