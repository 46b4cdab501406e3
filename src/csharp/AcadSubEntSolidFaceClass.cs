/*
 * A COM-imported class resolved through its Guid, with ClassInterfaceType.None so only the
 * implemented interfaces are exposed; no event source is declared.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace AutoCAD
{
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("1E8B3FB0-E02F-4304-82E4-0D96D04F6E2F")]
    [ComImport]
    
    public class AcadSubEntSolidFaceClass : IAcadSubEntSolidFace, AcadSubEntSolidFace
    {
        
        /// <summary>
        /// Extern InternalCall stub; the runtime routes it to the COM method at dispatch ID 1024,
        /// hidden from browsing tools.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1024)]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        public extern virtual void OnModified();
    }
}
