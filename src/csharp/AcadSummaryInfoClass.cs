/*
 * Exposes custom info as string key/value pairs addressed either by an int Index or by key; each
 * method is an extern stub forwarded through COM interop, with every string crossing the boundary
 * as a BSTR.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace AutoCAD
{
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("E8C500E8-689E-4B2E-9D71-3A89B9696C0A")]
    [ComImport]
    
    public class AcadSummaryInfoClass : IAcadSummaryInfo, AcadSummaryInfo
    {
        
        /// <summary>
        /// Count of custom entries as reported by the COM object under dispatch ID 9.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        public extern virtual int NumCustomInfo();
        
        /// <summary>
        /// Key and value for one Index come back together as BSTRs and are turned into managed
        /// strings on return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        public extern virtual void GetCustomByIndex([In] int Index, [MarshalAs(UnmanagedType.BStr)] out string pKey, [MarshalAs(UnmanagedType.BStr)] out string pValue);
        
        /// <summary>
        /// Takes the key as a BSTR and returns only the value; the key is not echoed back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        public extern virtual void GetCustomByKey([In] [MarshalAs(UnmanagedType.BStr)] string key, [MarshalAs(UnmanagedType.BStr)] out string pValue);
        
        /// <summary>
        /// Sends both a key and a Value for the given Index in one call, so an entry's key can be
        /// set together with its value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        public extern virtual void SetCustomByIndex([In] int Index, [In] [MarshalAs(UnmanagedType.BStr)] string key, [In] [MarshalAs(UnmanagedType.BStr)] string Value);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        public extern virtual void SetCustomByKey([In] [MarshalAs(UnmanagedType.BStr)] string key, [In] [MarshalAs(UnmanagedType.BStr)] string Value);
        
        /// <summary>
        /// Takes the same parameters as SetCustomByKey; how an existing or missing key is handled
        /// is decided by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        public extern virtual void AddCustomInfo([In] [MarshalAs(UnmanagedType.BStr)] string key, [In] [MarshalAs(UnmanagedType.BStr)] string Value);
        
        /// <summary>
        /// Removal is offered both by position and by key, matching the two ways entries are read
        /// and written.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        public extern virtual void RemoveCustomByIndex([In] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(16)]
        public extern virtual void RemoveCustomByKey([In] [MarshalAs(UnmanagedType.BStr)] string key);
    }
}
