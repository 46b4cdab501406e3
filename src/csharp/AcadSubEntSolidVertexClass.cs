/*
 * A COM-imported class bound to the COM object by Guid; ClassInterfaceType.None means callers
 * reach it only through its interfaces, and it declares no event source.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace AutoCAD
{
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("15E2281D-71EE-4433-BEA2-73AFC5AEF9AF")]
    [ComImport]
    
    public class AcadSubEntSolidVertexClass : IAcadSubEntSolidVertex, AcadSubEntSolidVertex
    {
        
        /// <summary>
        /// Stub without managed body, forwarded through interop to dispatch ID 1024 and marked
        /// non-browsable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1024)]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        public extern virtual void OnModified();
    }
}
