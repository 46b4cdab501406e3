/*
 * Declares the COM interface that the six sub-entity interfaces extend, whose one member,
 * OnModified, sits at dispatch ID 1024 and is hidden from browsing.
 */
using System.Runtime.InteropServices;

namespace AutoCAD
{
    [Guid("A19F8E4E-E02D-4948-9FC0-A2F8ECA034B0")]
    [TypeLibType(4288)]
    [ComImport]
    public interface IAcadSubEntity
    {
        [DispId(1024)]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        void OnModified();
    }

    [Guid("A19F8E4E-E02D-4948-9FC0-A2F8ECA034B0")]
    [CoClass(typeof(AcadSubEntityClass))]
    [ComImport]
    public interface AcadSubEntity : IAcadSubEntity
    {
    }
}
