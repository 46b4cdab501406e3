/*
 * A COM-imported class whose Guid locates the COM object; it exposes only its listed interfaces
 * and declares no event source.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace AutoCAD
{
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("B476ECE6-6F7E-4CBC-AB02-7141F6B0569A")]
    [ComImport]
    
    public class AcadSubEntSolidNodeClass : IAcadSubEntSolidNode, AcadSubEntSolidNode
    {
        
        /// <summary>
        /// Carries no managed body; interop dispatches it to the COM object at ID 1024, and
        /// FNonBrowsable hides it in browsers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1024)]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        public extern virtual void OnModified();
    }
}
