/*
 * Binds a COM surface entity by Guid and declares the entity operations it forwards, such as
 * extended data, deletion, copying, arrays, transforms, bounding box and intersection, each routed
 * through interop by its dispatch ID. Parameters and results typed as object with
 * UnmanagedType.Struct cross as VARIANTs, so points, matrices and returned collections are passed
 * as plain objects. Object results arrive as IDispatch or interface pointers and must be cast by
 * the caller.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace AutoCAD
{
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("BA9AFD64-114E-4755-9FB8-30F426FE6479")]
    [ComSourceInterfaces("AutoCAD.IAcadObjectEvents\0\0")]
    [ComImport]
    
    public class AcadSurfaceClass : IAcadSurface, AcadSurface, IAcadObjectEvents_Event
    {
        
        /// <summary>
        /// AppName goes in as a BSTR; the type codes and values come back as two separate VARIANT
        /// out parameters that the caller unpacks together.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1026)]
        public extern virtual void GetXData([In] [MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);
        
        /// <summary>
        /// The two VARIANT arguments are read as a pair, so XDataType and XDataValue are expected
        /// to line up with each other.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1027)]
        public extern virtual void SetXData([In] [MarshalAs(UnmanagedType.Struct)] object XDataType, [In] [MarshalAs(UnmanagedType.Struct)] object XDataValue);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1028)]
        public extern virtual void Delete();
        
        /// <summary>
        /// Returned as a marshaled interface pointer typed AcadDictionary, so no cast is needed,
        /// unlike the IDispatch results of Copy and Mirror.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1033)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual AcadDictionary GetExtensionDictionary();
        
        /// <summary>
        /// FHidden keeps Erase out of type-library browsers, though it remains callable under
        /// dispatch ID 1141.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1141)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public extern virtual void Erase();
        
        /// <summary>
        /// CenterPoint is passed as a VARIANT, and the result comes back as a VARIANT object that
        /// the caller must unpack.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1285)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public extern virtual object ArrayPolar([In] int NumberOfObjects, [In] double AngleToFill, [In] [MarshalAs(UnmanagedType.Struct)] object CenterPoint);
        
        /// <summary>
        /// Three int counts and three double spacings select the grid; the created objects are
        /// returned in a single VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1286)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public extern virtual object ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double DistBetweenRows, [In] double DistBetweenCols, [In] double DistBetweenLevels);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1287)]
        public extern virtual void Highlight([In] bool HighlightFlag);
        
        /// <summary>
        /// The copy is returned as a raw IDispatch object, so callers cast it to the entity
        /// interface they need.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1288)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public extern virtual object Copy();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1289)]
        public extern virtual void Move([In] [MarshalAs(UnmanagedType.Struct)] object FromPoint, [In] [MarshalAs(UnmanagedType.Struct)] object ToPoint);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1290)]
        public extern virtual void Rotate([In] [MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double RotationAngle);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1291)]
        public extern virtual void Rotate3D([In] [MarshalAs(UnmanagedType.Struct)] object Point1, [In] [MarshalAs(UnmanagedType.Struct)] object Point2, [In] double RotationAngle);
        
        /// <summary>
        /// Like Copy, the mirrored object comes back as IDispatch; both points go in as VARIANTs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1292)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public extern virtual object Mirror([In] [MarshalAs(UnmanagedType.Struct)] object Point1, [In] [MarshalAs(UnmanagedType.Struct)] object Point2);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1293)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public extern virtual object Mirror3D([In] [MarshalAs(UnmanagedType.Struct)] object Point1, [In] [MarshalAs(UnmanagedType.Struct)] object Point2, [In] [MarshalAs(UnmanagedType.Struct)] object point3);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1294)]
        public extern virtual void ScaleEntity([In] [MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double ScaleFactor);
        
        /// <summary>
        /// The matrix crosses as one VARIANT, so its layout is checked by the COM side rather than
        /// by the managed signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1295)]
        public extern virtual void TransformBy([In] [MarshalAs(UnmanagedType.Struct)] object TransformationMatrix);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1296)]
        public extern virtual void Update();
        
        /// <summary>
        /// Both corners are VARIANT out parameters filled by the COM object; neither is set on the
        /// managed side before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1297)]
        public extern virtual void GetBoundingBox([MarshalAs(UnmanagedType.Struct)] out object MinPoint, [MarshalAs(UnmanagedType.Struct)] out object MaxPoint);
        
        /// <summary>
        /// IntersectObject is marshaled as IDispatch, so any COM entity can be passed;
        /// AcExtendOption picks the extension mode and the result returns as a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1298)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public extern virtual object IntersectWith([In] [MarshalAs(UnmanagedType.IDispatch)] object IntersectObject, [In] AcExtendOption option);
    }
}
