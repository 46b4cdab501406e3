/*
 * A COM-imported class bound by Guid with no class interface of its own, exposing
 * IAcadObjectEvents as its event source through the null-terminated interface list.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace AutoCAD
{
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("9E78597D-7A65-4AD3-92A4-4AFB0CD6218C")]
    [ComSourceInterfaces("AutoCAD.IAcadObjectEvents\0\0")]
    [ComImport]
    
    public class AcadSubDMeshVertexClass : IAcadSubDMeshVertex, AcadSubDMeshVertex, IAcadObjectEvents_Event
    {
        
        /// <summary>
        /// Has no managed body; the call is sent through interop under dispatch ID 1024 and is kept
        /// out of object browsers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1024)]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        public extern virtual void OnModified();
    }
}
