/*
 * A COM-imported class bound by its Guid with no generated class interface; unlike the SubDMesh
 * classes it declares no event source.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace AutoCAD
{
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("BEEC1AC5-4909-4F82-9CFE-1DF2E8FFA7AE")]
    [ComImport]
    
    public class AcadSubEntSolidEdgeClass : IAcadSubEntSolidEdge, AcadSubEntSolidEdge
    {
        
        /// <summary>
        /// No managed body: interop forwards the call to the COM object under dispatch ID 1024, and
        /// FNonBrowsable keeps it unlisted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1024)]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        public extern virtual void OnModified();
    }
}
