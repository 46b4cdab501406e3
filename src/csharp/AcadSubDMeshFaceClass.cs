/*
 * A COM-imported class: the runtime reaches the underlying object through its Guid, and the
 * null-terminated ComSourceInterfaces string names IAcadObjectEvents as its event source.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace AutoCAD
{
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("CC617083-ACCE-42DC-AA9A-80C6DA55827A")]
    [ComSourceInterfaces("AutoCAD.IAcadObjectEvents\0\0")]
    [ComImport]
    
    public class AcadSubDMeshFaceClass : IAcadSubDMeshFace, AcadSubDMeshFace, IAcadObjectEvents_Event
    {
        
        /// <summary>
        /// Extern with InternalCall has no managed body; interop forwards the call to dispatch ID
        /// 1024, and FNonBrowsable hides it from browsers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1024)]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        public extern virtual void OnModified();
    }
}
