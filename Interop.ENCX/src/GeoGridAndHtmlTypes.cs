/*
 * Declares COM interop types for geographic points, point collections, rectangles, grid display
 * settings and pens, HTML generation, datum conversion, and geo-to-pixel mapping. Each class is
 * ComImport with ClassInterfaceType.None, so the CLR wraps the COM object named by its Guid. Every
 * extern member is marked InternalCall/Runtime, so the runtime forwards the call to the matching
 * COM interface slot and no managed body runs. The interfaces are dual, so early-bound calls use
 * vtable slots in declaration order and late-bound calls use the DispId values. Strings cross as
 * BSTRs and object arguments as COM interface pointers. No member uses PreserveSig, so a failing
 * HRESULT surfaces as a managed exception rather than a return code.
 */
namespace ENCX
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Collections;
    
    
    /// <summary>
    /// Class GeoPointClass
    /// </summary>
    [Guid("CB25F5F7-7CB6-11E1-8889-0024E84637BE")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class GeoPointClass : IGeoPoint, GeoPoint, ICloneable
    {
        /// <summary>
        /// Read-only: only a getter exists, and the runtime converts the returned BSTR into a
        /// managed string. DispId 3 matches IGeoPoint.FormattedPosition, so late-bound and
        /// early-bound callers reach the same member.
        /// </summary>
        [DispId(3)]
        public virtual extern string FormattedPosition
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Each member here must keep IGeoPoint's exact signature, because the class implements
        /// that interface implicitly. Renaming or retyping one side alone stops it compiling or
        /// breaks the forwarding. Parse errors reported by the COM object come back as HRESULTs and
        /// are thrown as managed exceptions.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ParseLatLon([In][MarshalAs(UnmanagedType.BStr)] string newVal);
        
        /// <summary>
        /// Restricted and hidden in the type library, so it is left out of what scripting and
        /// browsing clients are shown. The value is declared as a 32-bit uint while the type
        /// library aliases it as ENCX.ULONG_PTR. The same Address pattern recurs on every class and
        /// interface below.
        /// </summary>
        [DispId(6)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [return: ComAliasName("ENCX.ULONG_PTR")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern uint Address();
        
        /// <summary>
        /// Typed, early-bound copy that returns a GeoPoint interface pointer. Clone further down
        /// returns its result as an untyped object for ICloneable callers.
        /// </summary>
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern GeoPoint Copy();
        
        /// <summary>
        /// Same shape as ParseLatLon: one BSTR in, no result. The point is updated in place, and
        /// any rejection surfaces as an exception.
        /// </summary>
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ParseUTM([In][MarshalAs(UnmanagedType.BStr)] string newVal);
        
        /// <summary>
        /// Takes an MGRS grid reference as text. Like the other two Parse methods, it writes into
        /// this point rather than returning a new one.
        /// </summary>
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ParseMGRS([In][MarshalAs(UnmanagedType.BStr)] string newVal);
        
        /// <summary>
        /// Has no DispId, so it is not part of the dispatch table that the DispId members above
        /// form. The result is marshalled as a VARIANT (UnmanagedType.Struct) and arrives as
        /// object, so callers must cast it before use.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern object Clone();
    }
    
    /// <summary>
    /// Class GeoPointsClass
    /// </summary>
    [Guid("CB25F5F8-7CB6-11E1-8889-0024E84637BE")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class GeoPointsClass : IGeoPoints, GeoPoints, ICloneable, IEnumerable
    {
        /// <summary>
        /// DispId -4 is DISPID_NEWENUM. The custom marshaler turns the COM enumerator into an
        /// IEnumerator, which lets foreach walk the collection. Each item is yielded as object.
        /// </summary>
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IEnumerator GetEnumerator();
        
        /// <summary>
        /// DispId 0 makes this the default member for late-bound callers. No range check happens on
        /// the managed side, so the COM object alone decides what an invalid nIndex does.
        /// </summary>
        [DispId(0)]
        public virtual extern GeoPoint this[[In] int nIndex]
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Read-only. It is the count the indexer and Remove are measured against, and it is
        /// re-read from the COM object on every access.
        /// </summary>
        [DispId(1)]
        public virtual extern int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// Takes an existing point as an interface pointer. AddLatLon below builds the point from
        /// two doubles instead, which saves creating a GeoPointClass first.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Add([In][MarshalAs(UnmanagedType.Interface)] GeoPoint GeoPoint);
        
        /// <summary>
        /// Uses the same index space as the indexer. Removing an entry can change which point later
        /// indexes refer to, so re-read Count after removing inside a loop.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Remove([In] int nIndex);
        
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Clear();
        
        /// <summary>
        /// Both values pass by value as doubles. Latitude comes first, for example AddLatLon(51.5,
        /// -0.1).
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddLatLon([In] double Lat, [In] double Lon);
        
        /// <summary>
        /// Returns the whole collection as a new GeoPoints interface reference, typed for
        /// early-bound callers.
        /// </summary>
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern GeoPoints Copy();
        
        [DispId(7)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [return: ComAliasName("ENCX.ULONG_PTR")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern uint Address();
        
        /// <summary>
        /// ICloneable entry point, marshalled as a VARIANT. Compare Copy, which returns a typed
        /// GeoPoints.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern object Clone();
    }
    
    /// <summary>
    /// Class GeoRectClass
    /// </summary>
    [Guid("CB25F5FA-7CB6-11E1-8889-0024E84637BE")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class GeoRectClass : IGeoRect, GeoRect
    {
        /// <summary>
        /// GeoRectClass declares only Address. IGeoPix.ExtentFromRect is the member in this file
        /// that produces a GeoRect.
        /// </summary>
        [DispId(6)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [return: ComAliasName("ENCX.ULONG_PTR")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern uint Address();
    }
    
    /// <summary>
    /// Class GridDisplaySettingsClass
    /// </summary>
    [Guid("CB25F687-7CB6-11E1-8889-0024E84637BE")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class GridDisplaySettingsClass : IGridDisplaySettings, GridDisplaySettings, ICloneable
    {
        /// <summary>
        /// Unlike GeoPointClass, this class lacks TypeLibTypeFlags.FCanCreate, so the type library
        /// does not mark it as creatable. Copy returns a GridDisplaySettings reference.
        /// </summary>
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern GridDisplaySettings Copy();
        
        /// <summary>
        /// Same hidden, restricted Address pattern as the other classes. It is not meant for
        /// ordinary callers.
        /// </summary>
        [DispId(8)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [return: ComAliasName("ENCX.ULONG_PTR")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern uint Address();
        
        /// <summary>
        /// ICloneable counterpart of Copy. It returns object via a VARIANT.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern object Clone();
    }
    
    /// <summary>
    /// Class GridPenClass
    /// </summary>
    [Guid("CB25F689-7CB6-11E1-8889-0024E84637BE")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class GridPenClass : IGridPen, GridPen, ICloneable
    {
        /// <summary>
        /// Also lacks FCanCreate. Copy and Clone mirror the GridDisplaySettingsClass pair: one is
        /// typed and the other returns object.
        /// </summary>
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern GridPen Copy();
        
        /// <summary>
        /// Hidden, restricted Address again, returning the ULONG_PTR-aliased value as uint.
        /// </summary>
        [DispId(6)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [return: ComAliasName("ENCX.ULONG_PTR")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern uint Address();
        
        /// <summary>
        /// Untyped ICloneable copy marshalled as a VARIANT.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern object Clone();
    }
    
    /// <summary>
    /// Enum HTMLAction
    /// </summary>
    public enum HTMLAction
    {
        
        /// <summary>
        /// Enum SHA_DoNothing
        /// </summary>
        SHA_DoNothing = 0,
        
        /// <summary>
        /// Enum SHA_MightBeUrl
        /// </summary>
        SHA_MightBeUrl = 1,
        
        /// <summary>
        /// Enum SHA_GoHome
        /// </summary>
        SHA_GoHome = 2,
        
        /// <summary>
        /// Enum SHA_GoBack
        /// </summary>
        SHA_GoBack = 3,
        
        /// <summary>
        /// Enum SHA_GoForward
        /// </summary>
        SHA_GoForward = 4,
        
        /// <summary>
        /// Enum SHA_UpdatePages
        /// </summary>
        SHA_UpdatePages = 5,
        
        /// <summary>
        /// Enum SHA_UpdatePagesAndReloadCurrentPage
        /// </summary>
        SHA_UpdatePagesAndReloadCurrentPage = 6,
        
        /// <summary>
        /// Enum SHA_UpdatePagesAndGoHome
        /// </summary>
        SHA_UpdatePagesAndGoHome = 7,
    }
    
    /// <summary>
    /// Class HTMLGeneratorClass
    /// </summary>
    [Guid("CB25F680-7CB6-11E1-8889-0024E84637BE")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class HTMLGeneratorClass : IHTMLGenerator, HTMLGenerator
    {
        /// <summary>
        /// Takes a drawing object and a pixel position, both as interface pointers, and returns
        /// nothing. The caller keeps its own references to both.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void S57PropertiesAtPoint([In][MarshalAs(UnmanagedType.Interface)] S57Draw S57Draw, [In][MarshalAs(UnmanagedType.Interface)] PixelPoint pixelPt);
        
        /// <summary>
        /// The enum crosses as its underlying int. Any number outside 0–7 that comes back still
        /// converts to HTMLAction as an undefined value, so a switch on the result needs a default
        /// branch.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern HTMLAction ProcessEvent([In][MarshalAs(UnmanagedType.BStr)] string sEvent);
        
        /// <summary>
        /// Takes a URL as a BSTR and returns the generated markup as a managed string.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string HTML([In][MarshalAs(UnmanagedType.BStr)] string sUrl);
    }
    
    /// <summary>
    /// Class HorizontalDatumClass
    /// </summary>
    [Guid("CB25F65E-7CB6-11E1-8889-0024E84637BE")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class HorizontalDatumClass : IHorizontalDatum, HorizontalDatum
    {
        /// <summary>
        /// Outputs come before inputs, for example LocalToWGS84(out lat, out lon, localLat,
        /// localLon). Without PreserveSig the bool is the COM retval, marshalled by default as
        /// VARIANT_BOOL. Check it before trusting the outputs.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool LocalToWGS84([Out] out double LatWGS84, [Out] out double LonWGS84, [In] double LatLocal, [In] double LonLocal);
        
        /// <summary>
        /// Inverse of LocalToWGS84 with the same layout: two outs first, then the WGS84 latitude
        /// and longitude in. Swapping the input order silently converts the wrong point.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool WGS84ToLocal([Out] out double LatLocal, [Out] out double LonLocal, [In] double LatWGS84, [In] double LonWGS84);
    }
    
    /// <summary>
    /// Interface IDisplayPalette
    /// </summary>
    [ComImport()]
    [GuidAttribute("CB25F614-7CB6-11E1-8889-0024E84637BE")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IDisplayPalette
    {
        /// <summary>
        /// Only Address is declared on this interface. Its slot position follows declaration order,
        /// like every member of these dual interfaces.
        /// </summary>
        [DispId(4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [return: ComAliasName("ENCX.ULONG_PTR")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        uint Address();
    }
    
    /// <summary>
    /// Interface IDongleObserver
    /// </summary>
    [ComImport()]
    [GuidAttribute("CB25F612-7CB6-11E1-8889-0024E84637BE")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IDongleObserver
    {
        /// <summary>
        /// Register hands the COM side a Dongle interface pointer. Unregister takes no argument, so
        /// pairing the two calls depends on state held in the COM object.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Register([MarshalAs(UnmanagedType.Interface)] Dongle Dongle);
        
        /// <summary>
        /// Parameterless counterpart to Register.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Unregister();
    }
    
    /// <summary>
    /// Interface IGeoArea
    /// </summary>
    [ComImport()]
    [GuidAttribute("CB25F617-7CB6-11E1-8889-0024E84637BE")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IGeoArea
    {
        /// <summary>
        /// GeoArea values built on this interface are what IGeoPix.Area takes.
        /// </summary>
        [DispId(6)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [return: ComAliasName("ENCX.ULONG_PTR")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        uint Address();
    }
    
    /// <summary>
    /// Interface IGeoLine
    /// </summary>
    [ComImport()]
    [GuidAttribute("CB25F61A-7CB6-11E1-8889-0024E84637BE")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IGeoLine
    {
        /// <summary>
        /// Read-write enum property whose value crosses as an int. CreateFromBearingAndLength can
        /// also set it.
        /// </summary>
        [DispId(1)]
        GeoLineType LineType
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        /// <summary>
        /// The setter receives the point as an interface pointer. SetPoint1 below sets the same
        /// endpoint from raw degrees without building a GeoPoint.
        /// </summary>
        [DispId(2)]
        GeoPoint Point1
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// Second endpoint, with the same getter and setter marshalling as Point1.
        /// </summary>
        [DispId(3)]
        GeoPoint Point2
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// Latitude is geodetic degrees and comes before longitude, for example SetPoint1(51.5,
        /// -0.1).
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetPoint1([In] double LatGeodeticDegrees, [In] double LonDegrees);
        
        /// <summary>
        /// Same order and units as SetPoint1, applied to the second endpoint.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetPoint2([In] double LatGeodeticDegrees, [In] double LonDegrees);
        
        /// <summary>
        /// Builds the line from a start point, a bearing and a length given in meters. The line
        /// type is passed in here rather than read from LineType.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CreateFromBearingAndLength([In] GeoLineType LineType, [In][MarshalAs(UnmanagedType.Interface)] GeoPoint start, [In] double bearing, [In] double lengthInMeters);
        
        /// <summary>
        /// Hidden Address on the line interface.
        /// </summary>
        [DispId(10)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [return: ComAliasName("ENCX.ULONG_PTR")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        uint Address();
    }
    
    /// <summary>
    /// Interface IGeoPix
    /// </summary>
    [ComImport()]
    [GuidAttribute("CB25F621-7CB6-11E1-8889-0024E84637BE")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IGeoPix
    {
        /// <summary>
        /// Pixel-to-geographic direction; Point performs the reverse mapping.
        /// </summary>
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        GeoPoint GeoPointFromPixelPoint([In][MarshalAs(UnmanagedType.Interface)] PixelPoint pixelPt);
        
        /// <summary>
        /// Turns a pixel rectangle into a GeoRect extent returned as an interface reference.
        /// </summary>
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        GeoRect ExtentFromRect([In][MarshalAs(UnmanagedType.Interface)] PixelRect rect);
        
        /// <summary>
        /// Geographic-to-pixel mapping and the counterpart of GeoPointFromPixelPoint.
        /// </summary>
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        PixelPoint Point([In][MarshalAs(UnmanagedType.Interface)] GeoPoint geoPt);
        
        /// <summary>
        /// Like Point, but also takes a geographic bearing. It returns two extra values through out
        /// parameters: brgPixel and distOnePixel.
        /// </summary>
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        PixelPoint PointEx([In][MarshalAs(UnmanagedType.Interface)] GeoPoint geoPt, [In] double brgGeo, out double brgPixel, out double distOnePixel);
        
        /// <summary>
        /// Projects a GeoLine to screen space and returns the result as PolyLines.
        /// </summary>
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        PolyLines Line([In][MarshalAs(UnmanagedType.Interface)] GeoLine GeoLine);
        
        /// <summary>
        /// Area counterpart of Line, taking a GeoArea and returning PolyAreas.
        /// </summary>
        [DispId(10)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        PolyAreas Area([In][MarshalAs(UnmanagedType.Interface)] GeoArea GeoArea);
        
        /// <summary>
        /// Both the device-context argument and the result are OLE_HANDLE values carried as 32-bit
        /// ints.
        /// </summary>
        [DispId(11)]
        [return: ComAliasName("stdole.OLE_HANDLE")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int ClipRegionDevicePoints([In][MarshalAs(UnmanagedType.Interface)] PixelRect rect, [In][ComAliasName("stdole.OLE_HANDLE")] int lHDC);
        
        /// <summary>
        /// Same as ClipRegionDevicePoints, but takes no device context. The result is again an
        /// OLE_HANDLE int.
        /// </summary>
        [DispId(12)]
        [return: ComAliasName("stdole.OLE_HANDLE")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int ClipRegionLogicalPoints([In][MarshalAs(UnmanagedType.Interface)] PixelRect rect);
        
        /// <summary>
        /// Hidden Address at the end of the IGeoPix slot order.
        /// </summary>
        [DispId(14)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [return: ComAliasName("ENCX.ULONG_PTR")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        uint Address();
    }
    
    /// <summary>
    /// Interface IGeoPixCollection
    /// </summary>
    [ComImport()]
    [GuidAttribute("CB25F622-7CB6-11E1-8889-0024E84637BE")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IGeoPixCollection : IEnumerable
    {
        /// <summary>
        /// `new` hides IEnumerable.GetEnumerator, so callers holding this interface get the
        /// DISPID_NEWENUM version through the custom marshaler.
        /// </summary>
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// Interface IGeoPoint
    /// </summary>
    [ComImport()]
    [GuidAttribute("CB25F615-7CB6-11E1-8889-0024E84637BE")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IGeoPoint
    {
        /// <summary>
        /// The member order of this interface fixes its vtable layout for early-bound calls.
        /// Inserting or reordering members shifts every later slot.
        /// </summary>
        [DispId(3)]
        string FormattedPosition
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// One BSTR in, parsed into the point. Failures arrive as exceptions.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ParseLatLon([In][MarshalAs(UnmanagedType.BStr)] string newVal);
        
        /// <summary>
        /// Hidden, restricted member whose value is typed as a ULONG_PTR alias and declared as
        /// uint.
        /// </summary>
        [DispId(6)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [return: ComAliasName("ENCX.ULONG_PTR")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        uint Address();
        
        /// <summary>
        /// Returns a new GeoPoint reference. GeoPointClass.Copy forwards here.
        /// </summary>
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        GeoPoint Copy();
        
        /// <summary>
        /// Parses UTM text into this point.
        /// </summary>
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ParseUTM([In][MarshalAs(UnmanagedType.BStr)] string newVal);
        
        /// <summary>
        /// Parses MGRS text into this point.
        /// </summary>
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ParseMGRS([In][MarshalAs(UnmanagedType.BStr)] string newVal);
    }
    
    /// <summary>
    /// Interface IGeoPoints
    /// </summary>
    [ComImport()]
    [GuidAttribute("CB25F616-7CB6-11E1-8889-0024E84637BE")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IGeoPoints : IEnumerable
    {
        /// <summary>
        /// Redeclared with `new` so enumeration goes through the COM enumerator rather than the
        /// base IEnumerable slot.
        /// </summary>
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new IEnumerator GetEnumerator();
        
        /// <summary>
        /// Default member (DispId 0). Any index validation is left to the COM object.
        /// </summary>
        [DispId(0)]
        GeoPoint this[[In] int nIndex]
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Read-only item count.
        /// </summary>
        [DispId(1)]
        int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// Appends an existing GeoPoint passed as an interface pointer.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Add([In][MarshalAs(UnmanagedType.Interface)] GeoPoint GeoPoint);
        
        /// <summary>
        /// Removes by index, in the same index space as the indexer.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Remove([In] int nIndex);
        
        /// <summary>
        /// Empties the collection. Count reads from the COM object afterwards.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Clear();
        
        /// <summary>
        /// Appends a point built from latitude, then longitude, both passed as doubles.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AddLatLon([In] double Lat, [In] double Lon);
        
        /// <summary>
        /// Returns a copy of the collection as GeoPoints.
        /// </summary>
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        GeoPoints Copy();
        
        /// <summary>
        /// Hidden Address, last in this interface's slot order.
        /// </summary>
        [DispId(7)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [return: ComAliasName("ENCX.ULONG_PTR")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        uint Address();
    }
    
    /// <summary>
    /// Interface IGeoRect
    /// </summary>
    [ComImport()]
    [GuidAttribute("CB25F619-7CB6-11E1-8889-0024E84637BE")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IGeoRect
    {
        /// <summary>
        /// Only Address is declared on this interface.
        /// </summary>
        [DispId(6)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [return: ComAliasName("ENCX.ULONG_PTR")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        uint Address();
    }
    
    /// <summary>
    /// Interface IGridDisplaySettings
    /// </summary>
    [ComImport()]
    [GuidAttribute("CB25F686-7CB6-11E1-8889-0024E84637BE")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IGridDisplaySettings
    {
        /// <summary>
        /// Typed copy returning a GridDisplaySettings interface reference.
        /// </summary>
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        GridDisplaySettings Copy();
        
        [DispId(8)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [return: ComAliasName("ENCX.ULONG_PTR")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        uint Address();
    }
    
    /// <summary>
    /// Interface IGridPen
    /// </summary>
    [ComImport()]
    [GuidAttribute("CB25F688-7CB6-11E1-8889-0024E84637BE")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IGridPen
    {
        /// <summary>
        /// Typed copy returning a GridPen interface reference.
        /// </summary>
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        GridPen Copy();
        
        [DispId(6)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [return: ComAliasName("ENCX.ULONG_PTR")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        uint Address();
    }
    
    /// <summary>
    /// Interface IHTMLGenerator
    /// </summary>
    [ComImport()]
    [GuidAttribute("CB25F67F-7CB6-11E1-8889-0024E84637BE")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IHTMLGenerator
    {
        /// <summary>
        /// Passes both arguments as interface pointers and returns nothing.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void S57PropertiesAtPoint([In][MarshalAs(UnmanagedType.Interface)] S57Draw S57Draw, [In][MarshalAs(UnmanagedType.Interface)] PixelPoint pixelPt);
        
        /// <summary>
        /// Returns the action as an HTMLAction, marshalled from its int value.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        HTMLAction ProcessEvent([In][MarshalAs(UnmanagedType.BStr)] string sEvent);
        
        /// <summary>
        /// URL in and HTML text out, both as BSTRs converted to managed strings.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string HTML([In][MarshalAs(UnmanagedType.BStr)] string sUrl);
    }
}
