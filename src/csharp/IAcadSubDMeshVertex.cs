/*
 * Imports a sub-entity COM interface that adds nothing to IAcadSubEntity, with AcadSubDMeshVertex
 * as the same-GUID interface tied to its coclass.
 */
using System.Runtime.InteropServices;

namespace AutoCAD
{
    [Guid("DF77445C-8A08-4786-A955-CE19028C8551")]
    [TypeLibType(4288)]
    [ComImport]
    public interface IAcadSubDMeshVertex : IAcadSubEntity
    {
    }

    [Guid("DF77445C-8A08-4786-A955-CE19028C8551")]
    [CoClass(typeof(AcadSubDMeshVertexClass))]
    [ComImport]
    public interface AcadSubDMeshVertex : IAcadSubDMeshVertex
    {
    }
}
