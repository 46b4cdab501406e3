/*
 * Imports a COM interface inheriting only OnModified from IAcadSubEntity; AcadSubDMeshFace shares
 * its GUID and binds it to its coclass.
 */
using System.Runtime.InteropServices;

namespace AutoCAD
{
    [Guid("59BEABDE-AC00-42BF-878D-DF365C94B344")]
    [TypeLibType(4288)]
    [ComImport]
    public interface IAcadSubDMeshFace : IAcadSubEntity
    {
    }

    [Guid("59BEABDE-AC00-42BF-878D-DF365C94B344")]
    [CoClass(typeof(AcadSubDMeshFaceClass))]
    [ComImport]
    public interface AcadSubDMeshFace : IAcadSubDMeshFace
    {
    }
}
