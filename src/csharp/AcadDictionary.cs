/*
 * Memberless COM interface that GetExtensionDictionary returns for a surface.
 */
using System.Runtime.InteropServices;

namespace AutoCAD
{
    [Guid("2F973FA3-3879-400D-B2FC-36AD4A2EBA81")]
    [ComImport]
    public interface AcadDictionary
    {
    }
}
