/*
 * The base sub-entity wrapper: a COM-imported class found by Guid that exposes only its two
 * interfaces and declares no event source.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace AutoCAD
{
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("3C718F35-4451-4C98-BA74-6252644BB954")]
    [ComImport]
    
    public class AcadSubEntityClass : IAcadSubEntity, AcadSubEntity
    {
        
        /// <summary>
        /// Has no managed body; the runtime forwards it to the COM object at dispatch ID 1024, and
        /// it is hidden from browsers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1024)]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        public extern virtual void OnModified();
    }
}
