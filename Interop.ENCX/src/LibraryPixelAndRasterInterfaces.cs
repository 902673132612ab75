/*
 * Declares COM interop interfaces for a native library. They cover a library session, pixel
 * geometry, raster chart management and drawing, S57 attribute and catalogue objects, route
 * checking and horizontal datum conversion. Each interface is a ComImport dual interface: the
 * runtime forwards every call to the native object through its vtable, and the DispIds serve
 * late-bound IDispatch callers. Objects pass between the interfaces as arguments. A Library goes
 * to IRasManager.OpenRasFolder, a RasManager goes to IRasDraw and the catalogue observer, and
 * chart-panel identifiers and PixelPoints feed the drawing and lookup calls. Collections expose
 * enumeration through a standard custom marshaler.
 */
namespace ENCX
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Security.Permissions;
    using System.Runtime;
    using Microsoft.Win32.SafeHandles;
    
    /// <summary>
    /// The Guid must equal the IID the native object answers to, or a cast to this interface throws
    /// InvalidCastException. As a ComImport dual interface, its members map to vtable slots in
    /// declaration order. Reordering or inserting members in this or any interface below shifts the
    /// slots, so calls would reach the wrong native method.
    /// </summary>
    [ComImport()]
    [Guid("cb25f613-7cb6-11e1-8889-0024e84637be")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface ILibrary
    {
        
        /// <summary>
        /// InternalCall marks a member with no managed body; the runtime's COM call path implements
        /// it. Both arguments cross as BSTRs, which the marshaler allocates from the managed
        /// strings and frees after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void Construct([In(), MarshalAs(UnmanagedType.BStr)] string OEMKey, [In(), MarshalAs(UnmanagedType.BStr)] string DFSFileName);
        
        /// <summary>
        /// The marshaling attributes sit on the get accessor because they govern the accessor's
        /// return value. The COM interface pointer that comes back is wrapped in a runtime callable
        /// wrapper typed as Dongle.
        /// </summary>
        [DispId(2)]
        Dongle Dongle
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// An unannotated bool return in a COM interface marshals as VARIANT_BOOL, and the runtime
        /// converts it to a managed bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        bool DoIdle();
        
        /// <summary>
        /// FRestricted and FHidden keep Address out of what type-library browsers and scripting
        /// clients show. ComAliasName records the native ULONG_PTR type, while the managed
        /// signature receives the value as uint.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [return: ComAliasName("ENCX.ULONG_PTR")]
        uint Address();
    }
    
    /// <summary>
    /// X and Y each have a get and a set accessor marked InternalCall. Every read or write is
    /// therefore its own call into the native object, and nothing is cached on the managed side.
    /// </summary>
    [ComImport()]
    [Guid("cb25f61b-7cb6-11e1-8889-0024e84637be")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IPixelPoint
    {
        
        [DispId(1)]
        float X
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(2)]
        float Y
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// DispIds are scoped to their interface, so Address carries different ids in different
        /// places. It is 3 here, 11 on ILibrary and 17 on IRasManager, and a late-bound caller has
        /// to resolve the id per interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [return: ComAliasName("ENCX.ULONG_PTR")]
        uint Address();
    }
    
    /// <summary>
    /// Only Address is declared, so managed code holds a PixelSize as an opaque reference and reads
    /// no fields through this interface.
    /// </summary>
    [ComImport()]
    [Guid("cb25f61c-7cb6-11e1-8889-0024e84637be")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IPixelSize
    {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [return: ComAliasName("ENCX.ULONG_PTR")]
        uint Address();
    }
    
    /// <summary>
    /// IRasDraw.GetRect and SetRect pass PixelRect through this interface. Since only Address is
    /// declared here, those calls treat the rectangle as an opaque value.
    /// </summary>
    [ComImport()]
    [Guid("cb25f61d-7cb6-11e1-8889-0024e84637be")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IPixelRect
    {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [return: ComAliasName("ENCX.ULONG_PTR")]
        uint Address();
    }
    
    /// <summary>
    /// IPixelPoints inherits IEnumerable, so foreach works on it directly. Count is a separate
    /// native call.
    /// </summary>
    [ComImport()]
    [Guid("cb25f61e-7cb6-11e1-8889-0024e84637be")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IPixelPoints : IEnumerable
    {
        
        /// <summary>
        /// DispId -4 is DISPID_NEWENUM. EnumeratorToEnumVariantMarshaler wraps the native
        /// IEnumVARIANT as a managed IEnumerator, so each MoveNext pulls one VARIANT and Current
        /// yields it as object. The new modifier hides IEnumerable.GetEnumerator so that this
        /// marshaled COM signature is the one bound. The assembly-qualified marshaler name must
        /// resolve at run time, or the call throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        
        /// <summary>
        /// Reading Count costs one call and creates no enumerator, so a caller can detect an empty
        /// collection, Count == 0, before starting a foreach.
        /// </summary>
        [DispId(1)]
        int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }
    
    /// <summary>
    /// Unlike IPixelPoints, this collection and the similar ones below declare no Count. The only
    /// way to learn their size is to walk the enumerator and count the items.
    /// </summary>
    [ComImport()]
    [Guid("cb25f61f-7cb6-11e1-8889-0024e84637be")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IPolyLines : IEnumerable
    {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }
    
    [ComImport()]
    [Guid("cb25f620-7cb6-11e1-8889-0024e84637be")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IPolyAreas : IEnumerable
    {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// Register receives the RasManager to observe. Unregister takes no argument, so it acts on
    /// whatever state the native observer kept from Register.
    /// </summary>
    [ComImport()]
    [Guid("cb25f630-7cb6-11e1-8889-0024e84637be")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IRasCatalogueObserver
    {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void Register([In(), MarshalAs(UnmanagedType.Interface)] RasManager RasManager);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void Unregister();
    }
    
    /// <summary>
    /// A RasManager and a chart are tied to a drawable area here. Two open methods choose what is
    /// shown, SetRect and GetRect handle the pixel rectangle, and Draw paints into a device
    /// context. Three lookups take a PixelPoint and return a panel, a GeoPix or a HorizontalDatum.
    /// </summary>
    [ComImport()]
    [Guid("cb25f633-7cb6-11e1-8889-0024e84637be")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IRasDraw
    {
        
        /// <summary>
        /// This is the simpler of the two open calls: it names a chart by string.
        /// OpenAtPositionOnPanel also fixes a panel and a geographic position.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void OpenChart([In(), MarshalAs(UnmanagedType.Interface)] RasManager RasManager, [In(), MarshalAs(UnmanagedType.BStr)] string ChartIdentifier);
        
        /// <summary>
        /// The RasPanelIdentifier returned here can be handed straight to PanelNotes. It can also
        /// be combined with a chart number through IRasChartPanelIdentifier.Construct.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RasPanelIdentifier PanelAtPoint([In(), MarshalAs(UnmanagedType.Interface)] PixelPoint ipPixelPt);
        
        /// <summary>
        /// A method may share its name with its return type, GeoPix, because the type name still
        /// resolves inside the interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(16)]
        [return: MarshalAs(UnmanagedType.Interface)]
        GeoPix GeoPix([In(), MarshalAs(UnmanagedType.Interface)] PixelPoint ipPixelPt);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(17)]
        [return: MarshalAs(UnmanagedType.Interface)]
        HorizontalDatum HorizontalDatum([In(), MarshalAs(UnmanagedType.Interface)] PixelPoint ipPixelPt);
        
        /// <summary>
        /// hDC is a Win32 device context handle, passed as a 32-bit int under the stdole.OLE_HANDLE
        /// alias. It has to stay valid for the whole call, because painting happens during it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(18)]
        void Draw([In(), ComAliasName("stdole.OLE_HANDLE")] int hDC);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(19)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RasPanelNotes PanelNotes([In(), MarshalAs(UnmanagedType.Interface)] RasPanelIdentifier panelid);
        
        /// <summary>
        /// Every call returns a PixelRect interface reference. Passing that same reference back to
        /// SetRect round-trips the rectangle without managed code reading it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PixelRect GetRect();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        void SetRect([In(), MarshalAs(UnmanagedType.Interface)] PixelRect rect);
        
        /// <summary>
        /// chartAndPanel is the combined identifier built by IRasChartPanelIdentifier.Construct.
        /// geoPt gives the position to open at on that panel.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(22)]
        void OpenAtPositionOnPanel([In(), MarshalAs(UnmanagedType.Interface)] RasManager RasManager, [In(), MarshalAs(UnmanagedType.Interface)] RasChartPanelIdentifier chartAndPanel, [In(), MarshalAs(UnmanagedType.Interface)] GeoPoint geoPt);
    }
    
    [ComImport()]
    [Guid("cb25f624-7cb6-11e1-8889-0024e84637be")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IRasCharts : IEnumerable
    {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// Only Address is declared, so a panel identifier is passed between calls such as
    /// PanelAtPoint, PanelNotes and Construct without being inspected.
    /// </summary>
    [ComImport()]
    [Guid("cb25f629-7cb6-11e1-8889-0024e84637be")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IRasPanelIdentifier
    {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [return: ComAliasName("ENCX.ULONG_PTR")]
        uint Address();
    }
    
    [ComImport()]
    [Guid("cb25f62a-7cb6-11e1-8889-0024e84637be")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IRasPanelIdentifiers : IEnumerable
    {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }
    
    [ComImport()]
    [Guid("cb25f62b-7cb6-11e1-8889-0024e84637be")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IRasChartPanelIdentifier
    {
        
        /// <summary>
        /// Construct combines a chart number string with a panel identifier, for example one
        /// returned by IRasDraw.PanelAtPoint. The result feeds IRasManager.PanelInfo,
        /// SetManualWGS84Shift and IRasDraw.OpenAtPositionOnPanel.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void Construct([In(), MarshalAs(UnmanagedType.BStr)] string chartNumber, [In(), MarshalAs(UnmanagedType.Interface)] RasPanelIdentifier panelid);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [return: ComAliasName("ENCX.ULONG_PTR")]
        uint Address();
    }
    
    [ComImport()]
    [Guid("cb25f62c-7cb6-11e1-8889-0024e84637be")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IRasChartPanelIdentifiers : IEnumerable
    {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }
    
    [ComImport()]
    [Guid("cb25f62d-7cb6-11e1-8889-0024e84637be")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IRasPanelInfo
    {
        
        /// <summary>
        /// Latitude comes before longitude, and both are plain doubles, so swapping them still
        /// compiles but tests the wrong point. The result returns as VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(16)]
        bool PointInPanel(double dLatGeodeticDegrees, double dLonDegrees);
    }
    
    /// <summary>
    /// The methods here open, test or create a raster folder; look up chart and panel information;
    /// search for panels by area or point within a scale range; and set a manual WGS84 shift per
    /// panel.
    /// </summary>
    [ComImport()]
    [Guid("cb25f62f-7cb6-11e1-8889-0024e84637be")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IRasManager
    {
        
        /// <summary>
        /// OpenRasFolder takes the Library interface together with the folder path as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void OpenRasFolder([In(), MarshalAs(UnmanagedType.Interface)] Library piLibrary, [In(), MarshalAs(UnmanagedType.BStr)] string sPath);
        
        /// <summary>
        /// ChartInfo looks a chart up by its string identifier. PanelInfo below instead takes the
        /// combined chart-panel identifier.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RasChartInfo ChartInfo([In(), MarshalAs(UnmanagedType.BStr)] string ChartIdentifier);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RasPanelInfo PanelInfo([In(), MarshalAs(UnmanagedType.Interface)] RasChartPanelIdentifier panelid);
        
        /// <summary>
        /// ScaleMin and ScaleMax are passed as 32-bit integers, and the matches come back as a
        /// RasChartPanelIdentifiers collection to enumerate.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RasChartPanelIdentifiers PanelsInGeoRect([In(), MarshalAs(UnmanagedType.Interface)] GeoRect GeoRect, [In(), MarshalAs(UnmanagedType.I4)] int ScaleMin, [In(), MarshalAs(UnmanagedType.I4)] int ScaleMax);
        
        /// <summary>
        /// The explicit R8 and I4 attributes match the default marshaling for double and int. The
        /// argument order is latitude, then longitude, then the two scale bounds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RasChartPanelIdentifiers PanelsAtPoint([In(), MarshalAs(UnmanagedType.R8)] double dLatGeodeticDegrees, [In(), MarshalAs(UnmanagedType.R8)] double dLonDegrees, [In(), MarshalAs(UnmanagedType.I4)] int ScaleMin, [In(), MarshalAs(UnmanagedType.I4)] int ScaleMax);
        
        /// <summary>
        /// isSet has no MarshalAs attribute, so it travels as the default COM VARIANT_BOOL. The
        /// shift is keyed by the chart-panel identifier passed first.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        void SetManualWGS84Shift([In(), MarshalAs(UnmanagedType.Interface)] RasChartPanelIdentifier panelid, [In(), MarshalAs(UnmanagedType.Interface)] GeoPoint GeoPoint, bool isSet);
        
        /// <summary>
        /// The chart is named by its number string, and the dialog's outcome returns as a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        bool DisplayPinDialog([In(), MarshalAs(UnmanagedType.BStr)] string chartNumber);
        
        /// <summary>
        /// The ARCS and BSB install methods have the same signature, a path to an installation
        /// application, and differ only in name and DispId (13 and 14). Calling the wrong one still
        /// compiles.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        void RunInstallApplicationARCS([In(), MarshalAs(UnmanagedType.BStr)] string pathToInstallationApp);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        void RunInstallApplicationBSB([In(), MarshalAs(UnmanagedType.BStr)] string pathToInstallationApp);
        
        /// <summary>
        /// IsValidRasFolder and CreateRasFolder take the same kind of path string that
        /// OpenRasFolder receives.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        bool IsValidRasFolder([In(), MarshalAs(UnmanagedType.BStr)] string sPath);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(16)]
        void CreateRasFolder([In(), MarshalAs(UnmanagedType.BStr)] string sPath);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(17)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [return: ComAliasName("ENCX.ULONG_PTR")]
        uint Address();
    }
    
    [ComImport()]
    [Guid("cb25f632-7cb6-11e1-8889-0024e84637be")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IRasPanelNotes : IEnumerable
    {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }
    
    [ComImport()]
    [Guid("cb25f626-7cb6-11e1-8889-0024e84637be")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IRasNoticeToMarinersNumber
    {
        
        /// <summary>
        /// Called through an IRasNoticeToMarinersNumber reference, ToString binds to this COM
        /// method with DispId 3. The BSTR it returns is converted to a managed string and freed by
        /// the marshaler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ToString();
    }
    
    [ComImport()]
    [Guid("cb25f628-7cb6-11e1-8889-0024e84637be")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IRasNoticesToMariners : IEnumerable
    {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }
    
    [ComImport()]
    [Guid("cb25f636-7cb6-11e1-8889-0024e84637be")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IS57AttributeValues : IEnumerable
    {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }
    
    [ComImport()]
    [Guid("cb25f634-7cb6-11e1-8889-0024e84637be")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IS57Attribute
    {
        
        /// <summary>
        /// Product has no MarshalAs attribute, so the default interop marshaling for the S57Product
        /// type applies.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        bool IsInProduct(S57Product Product);
    }
    
    [ComImport()]
    [Guid("cb25f652-7cb6-11e1-8889-0024e84637be")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IS57CatalogueObserver
    {
        
        /// <summary>
        /// This observer mirrors IRasCatalogueObserver but is registered with an S57Manager instead
        /// of a RasManager.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void Register([In(), MarshalAs(UnmanagedType.Interface)] S57Manager s57Mgr);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void Unregister();
    }
    
    [ComImport()]
    [Guid("cb25f690-7cb6-11e1-8889-0024e84637be")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IRouteCheck
    {
        
        /// <summary>
        /// The result comes back as a BSTR string. SafetyContourMetres and safetyDistanceMetres are
        /// adjacent doubles, so passing them in the wrong order compiles but checks the route
        /// against swapped limits.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Check([In(), MarshalAs(UnmanagedType.Interface)] GeoPoints GeoPoints, [In()] GeoLineType LineType, [In(), MarshalAs(UnmanagedType.R8)] double SafetyContourMetres, [In(), MarshalAs(UnmanagedType.R8)] double safetyDistanceMetres, [In(), MarshalAs(UnmanagedType.Interface)] S57Manager manager);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [return: ComAliasName("ENCX.ULONG_PTR")]
        uint Address();
    }
    
    [ComImport()]
    [Guid("cb25f623-7cb6-11e1-8889-0024e84637be")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IHorizontalDatum
    {
        
        /// <summary>
        /// Outputs come first and inputs last, which reverses the usual .NET order. The two out
        /// doubles receive the converted latitude and longitude, and the bool is returned
        /// separately.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        bool LocalToWGS84(out double LatWGS84, out double LonWGS84, [In()] double LatLocal, [In()] double LonLocal);
        
        /// <summary>
        /// WGS84ToLocal mirrors LocalToWGS84 with the roles swapped: its outputs are local
        /// coordinates and its inputs are WGS84. Feeding one call's out values into the other gives
        /// a round trip between the two datums.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        bool WGS84ToLocal(out double LatLocal, out double LonLocal, [In()] double LatWGS84, [In()] double LonWGS84);
    }
}
