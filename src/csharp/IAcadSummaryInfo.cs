/*
 * Declares the COM interface for a drawing's custom properties, key and value pairs read, set and
 * removed either by position or by key, with NumCustomInfo giving the count that bounds the
 * indexes. Strings cross as BSTRs and each method has a fixed dispatch ID from 9 to 16.
 * AcadSummaryInfo shares the GUID and ties it to its coclass, so code holds that type while calls
 * dispatch through this interface.
 */
using System.Runtime.InteropServices;

namespace AutoCAD
{
    [Guid("C8480D5E-F7E7-4AA8-9A50-BFCEE4FB3205")]
    [TypeLibType(4288)]
    [ComImport]
    public interface IAcadSummaryInfo
    {
        [DispId(9)]
        int NumCustomInfo();

        [DispId(10)]
        void GetCustomByIndex([In] int Index, [MarshalAs(UnmanagedType.BStr)] out string pKey, [MarshalAs(UnmanagedType.BStr)] out string pValue);

        [DispId(11)]
        void GetCustomByKey([In] [MarshalAs(UnmanagedType.BStr)] string key, [MarshalAs(UnmanagedType.BStr)] out string pValue);

        [DispId(12)]
        void SetCustomByIndex([In] int Index, [In] [MarshalAs(UnmanagedType.BStr)] string key, [In] [MarshalAs(UnmanagedType.BStr)] string Value);

        [DispId(13)]
        void SetCustomByKey([In] [MarshalAs(UnmanagedType.BStr)] string key, [In] [MarshalAs(UnmanagedType.BStr)] string Value);

        [DispId(14)]
        void AddCustomInfo([In] [MarshalAs(UnmanagedType.BStr)] string key, [In] [MarshalAs(UnmanagedType.BStr)] string Value);

        [DispId(15)]
        void RemoveCustomByIndex([In] int Index);

        [DispId(16)]
        void RemoveCustomByKey([In] [MarshalAs(UnmanagedType.BStr)] string key);
    }

    [Guid("C8480D5E-F7E7-4AA8-9A50-BFCEE4FB3205")]
    [CoClass(typeof(AcadSummaryInfoClass))]
    [ComImport]
    public interface AcadSummaryInfo : IAcadSummaryInfo
    {
    }
}
