/*
 * Declares managed wrappers for COM coclasses; each class is marked ComImport with a GUID, so the
 * runtime creates or wraps the COM object and routes every extern member to it by DispId. Classes
 * flagged FCanCreate can be made with new, while the others are obtained from calls such as
 * PanelsAtPoint, PanelInfo or PanelNotes. A RasManagerClass opened on a folder answers chart and
 * panel queries and returns panel identifier collections. RasDrawClass opens a chart through that
 * manager, maps pixel points to panels, positions and datums, and draws into a device context.
 * RouteCheckClass checks a list of points against an S57Manager, and the two observer classes
 * attach to a manager and raise OnChanged.
 */
namespace ENCX
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Collection wrapper whose only member declared here is the enumerator; the type library does
    /// not mark it creatable, so instances come from other COM calls rather than from new.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("CB25F683-7CB6-11E1-8889-0024E84637BE")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public class PolyAreasClass : IPolyAreas, PolyAreas, System.Collections.IEnumerable
    {
        
        /// <summary>
        /// DispId -4 is the COM DISPID_NEWENUM slot; the runtime fetches the object's IEnumVARIANT
        /// there, and the custom marshaler turns it into an IEnumerator, which is what lets foreach
        /// walk the collection. FRestricted keeps the member out of scripting clients' member
        /// lists.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(-4)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d5" +
            "0a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// Same shape as PolyAreasClass: a collection that is not creatable and declares only
    /// enumeration.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("CB25F65B-7CB6-11E1-8889-0024E84637BE")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public class PolyLinesClass : IPolyLines, PolyLines, System.Collections.IEnumerable
    {
        
        /// <summary>
        /// Marshalled the same way as PolyAreasClass.GetEnumerator, so items come out typed as
        /// object and need a cast to the expected interface before use.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(-4)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d5" +
            "0a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// Creatable observer that attaches to a RasManager and raises OnChanged; ComSourceInterfaces
    /// names the outgoing event interface in a null-separated list ended by a double null, and the
    /// runtime uses it to connect managed handlers.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("CB25F659-7CB6-11E1-8889-0024E84637BE")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [ComSourceInterfacesAttribute("ENCX._IRasCatalogueObserverEvents\0\0")]
    public class RasCatalogueObserverClass : IRasCatalogueObserver, RasCatalogueObserver, _IRasCatalogueObserverEvents_Event
    {
        
        /// <summary>
        /// Pairs with Unregister, which takes no manager argument, so detaching targets whatever
        /// the COM object recorded from this call.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1)]
        public virtual extern void Register(
                    [InAttribute()]
                    [MarshalAsAttribute(UnmanagedType.Interface)]
                    RasManager RasManager);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(2)]
        public virtual extern void Unregister();
        
        /// <summary>
        /// Adding or removing a handler goes through the _IRasCatalogueObserverEvents_Event
        /// interface, which the runtime backs with a COM connection point on the source interface
        /// named above; handlers run when the COM object fires the event.
        /// </summary>
        public virtual extern event _IRasCatalogueObserverEvents_OnChangedEventHandler OnChanged;
    }
    
    /// <summary>
    /// Creatable object that pairs a chart number with a panel identifier; after Construct it is
    /// what RasManagerClass.PanelInfo, SetManualWGS84Shift and RasDrawClass.OpenAtPositionOnPanel
    /// take.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("CB25F67A-7CB6-11E1-8889-0024E84637BE")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public class RasChartPanelIdentifierClass : IRasChartPanelIdentifier, RasChartPanelIdentifier
    {
        
        /// <summary>
        /// Fills a freshly created instance; the chart number crosses as a BSTR and the panel
        /// identifier as a COM interface pointer, such as one returned by
        /// RasDrawClass.PanelAtPoint.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(3)]
        public virtual extern void Construct(
                    [InAttribute()]
                    [MarshalAsAttribute(UnmanagedType.BStr)]
                    string chartNumber, 
                    [InAttribute()]
                    [MarshalAsAttribute(UnmanagedType.Interface)]
                    RasPanelIdentifier panelid);
        
        /// <summary>
        /// The TypeLibFunc flags combine restricted with hidden, so Address does not appear in
        /// normal listings.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [DispIdAttribute(4)]
        [return: ComAliasNameAttribute("ENCX.ULONG_PTR")]
        public virtual extern uint Address();
    }
    
    /// <summary>
    /// Collection type returned by RasManagerClass.PanelsInGeoRect and PanelsAtPoint; only
    /// enumeration is declared here.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("CB25F666-7CB6-11E1-8889-0024E84637BE")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public class RasChartPanelIdentifiersClass : IRasChartPanelIdentifiers, RasChartPanelIdentifiers, System.Collections.IEnumerable
    {
        
        /// <summary>
        /// Uses the same DISPID_NEWENUM marshalling as the other collections, so each item arrives
        /// as object.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(-4)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d5" +
            "0a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// Enumerable chart collection; it is not creatable, and no method in this file returns it.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("CB25F65F-7CB6-11E1-8889-0024E84637BE")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public class RasChartsClass : IRasCharts, RasCharts, System.Collections.IEnumerable
    {
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(-4)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d5" +
            "0a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// Creatable renderer: OpenChart or OpenAtPositionOnPanel binds it to a chart held by a
    /// RasManager, GetRect and SetRect read and set its pixel rectangle, Draw paints into a device
    /// context, and the point queries map pixels back to panels, geographic data and datums.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("CB25F67B-7CB6-11E1-8889-0024E84637BE")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public class RasDrawClass : IRasDraw, RasDraw
    {
        
        /// <summary>
        /// Binds this drawer to a chart named by string inside the given manager; ChartIdentifier
        /// is the same kind of string key that RasManagerClass.ChartInfo accepts.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1)]
        public virtual extern void OpenChart(
                    [InAttribute()]
                    [MarshalAsAttribute(UnmanagedType.Interface)]
                    RasManager RasManager, 
                    [InAttribute()]
                    [MarshalAsAttribute(UnmanagedType.BStr)]
                    string ChartIdentifier);
        
        /// <summary>
        /// Maps a pixel to the panel under it; the returned identifier can be paired with a chart
        /// number through RasChartPanelIdentifierClass.Construct or passed straight to PanelNotes.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(15)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        public virtual extern RasPanelIdentifier PanelAtPoint([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] PixelPoint ipPixelPt);
        
        /// <summary>
        /// The pixel is passed as a PixelPoint COM object rather than as two numbers; the method
        /// shares its name with its return type, which C# allows, so calls resolve to the method.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(16)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        public virtual extern GeoPix GeoPix([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] PixelPoint ipPixelPt);
        
        /// <summary>
        /// Takes a pixel point as PanelAtPoint and GeoPix do, so the datum is queried at a screen
        /// position rather than for the chart as a whole.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(17)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        public virtual extern HorizontalDatum HorizontalDatum([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] PixelPoint ipPixelPt);
        
        /// <summary>
        /// hDC is a Win32 device context handle, carried as an int under the OLE_HANDLE alias; the
        /// drawer renders into that context.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(18)]
        public virtual extern void Draw([InAttribute()] [ComAliasNameAttribute("stdole.OLE_HANDLE")] int hDC);
        
        /// <summary>
        /// Takes the bare RasPanelIdentifier, not the chart-and-panel pair that
        /// RasManagerClass.PanelInfo takes, and returns an enumerable RasPanelNotes collection.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(19)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        public virtual extern RasPanelNotes PanelNotes([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] RasPanelIdentifier panelid);
        
        /// <summary>
        /// Returns the rectangle as a PixelRect COM object; to change the area, pass a rectangle to
        /// SetRect.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(20)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        public virtual extern PixelRect GetRect();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(21)]
        public virtual extern void SetRect([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] PixelRect rect);
        
        /// <summary>
        /// Alternative to OpenChart: instead of a chart identifier string, it selects the chart and
        /// panel through a RasChartPanelIdentifier and also passes a GeoPoint within that panel.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(22)]
        public virtual extern void OpenAtPositionOnPanel(
                    [InAttribute()]
                    [MarshalAsAttribute(UnmanagedType.Interface)]
                    RasManager RasManager, 
                    [InAttribute()]
                    [MarshalAsAttribute(UnmanagedType.Interface)]
                    RasChartPanelIdentifier chartAndPanel, 
                    [InAttribute()]
                    [MarshalAsAttribute(UnmanagedType.Interface)]
                    GeoPoint geoPt);
    }
    
    /// <summary>
    /// Creatable entry point for raster charts: it opens, checks or creates a chart folder, answers
    /// chart and panel metadata, searches panels by area or point within a scale band, and runs
    /// installers or a PIN dialog for chart numbers.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("CB25F657-7CB6-11E1-8889-0024E84637BE")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public class RasManagerClass : IRasManager, RasManager
    {
        
        /// <summary>
        /// Needs a Library object as well as the folder path; IsValidRasFolder and CreateRasFolder
        /// take the same kind of path string and can check or prepare it before this call.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(2)]
        public virtual extern void OpenRasFolder(
                    [InAttribute()]
                    [MarshalAsAttribute(UnmanagedType.Interface)]
                    Library piLibrary, 
                    [InAttribute()]
                    [MarshalAsAttribute(UnmanagedType.BStr)]
                    string sPath);
        
        /// <summary>
        /// Looks up chart metadata by string identifier, the same key that RasDrawClass.OpenChart
        /// uses.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(5)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        public virtual extern RasChartInfo ChartInfo(
                    [InAttribute()]
                    [MarshalAsAttribute(UnmanagedType.BStr)]
                    string ChartIdentifier);
        
        /// <summary>
        /// Takes the combined chart-and-panel identifier; the returned RasPanelInfo can then test
        /// single points with PointInPanel.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(6)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        public virtual extern RasPanelInfo PanelInfo([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] RasChartPanelIdentifier panelid);
        
        /// <summary>
        /// Filters panels by a geographic rectangle and by the integer bounds ScaleMin and
        /// ScaleMax; the result is the enumerable RasChartPanelIdentifiers collection.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(9)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        public virtual extern RasChartPanelIdentifiers PanelsInGeoRect(
                    [InAttribute()]
                    [MarshalAsAttribute(UnmanagedType.Interface)]
                    GeoRect GeoRect, 
                    [InAttribute()]
                    int ScaleMin, 
                    [InAttribute()]
                    int ScaleMax);
        
        /// <summary>
        /// Point form of PanelsInGeoRect: latitude in geodetic degrees and longitude in degrees are
        /// passed as separate doubles, with the same pair of scale bounds.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(10)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        public virtual extern RasChartPanelIdentifiers PanelsAtPoint(
                    [InAttribute()]
                    double dLatGeodeticDegrees, 
                    [InAttribute()]
                    double dLonDegrees, 
                    [InAttribute()]
                    int ScaleMin, 
                    [InAttribute()]
                    int ScaleMax);
        
        /// <summary>
        /// isSet lacks the InAttribute its neighbours carry, but as a by-value bool it is input
        /// only either way; it travels with the GeoPoint shift for the one panel identified by
        /// panelid.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(11)]
        public virtual extern void SetManualWGS84Shift(
                    [InAttribute()]
                    [MarshalAsAttribute(UnmanagedType.Interface)]
                    RasChartPanelIdentifier panelid, 
                    [InAttribute()]
                    [MarshalAsAttribute(UnmanagedType.Interface)]
                    GeoPoint GeoPoint, 
                    bool isSet);
        
        /// <summary>
        /// Returns a bool for the chart number passed as a BSTR.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(12)]
        public virtual extern bool DisplayPinDialog([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string chartNumber);
        
        /// <summary>
        /// The ARCS and BSB installer calls have the same signature and differ here only in name
        /// and DispId; each takes the path of an installation application as a BSTR.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(13)]
        public virtual extern void RunInstallApplicationARCS([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string pathToInstallationApp);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(14)]
        public virtual extern void RunInstallApplicationBSB([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string pathToInstallationApp);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(15)]
        public virtual extern bool IsValidRasFolder([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string sPath);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(16)]
        public virtual extern void CreateRasFolder([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string sPath);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [DispIdAttribute(17)]
        [return: ComAliasNameAttribute("ENCX.ULONG_PTR")]
        public virtual extern uint Address();
    }
    
    /// <summary>
    /// Wrapper that is not creatable; its text form comes from the COM object at DispId 3 and is
    /// returned as a BSTR converted to a managed string.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("CB25F661-7CB6-11E1-8889-0024E84637BE")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public class RasNoticeToMarinersNumberClass : IRasNoticeToMarinersNumber, RasNoticeToMarinersNumber
    {
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(3)]
        [return: MarshalAsAttribute(UnmanagedType.BStr)]
        public virtual extern string ToString();
    }
    
    /// <summary>
    /// Enumerable collection of notice numbers, marshalled through the same enumerator pattern as
    /// the other collections.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("CB25F663-7CB6-11E1-8889-0024E84637BE")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public class RasNoticesToMarinersClass : IRasNoticesToMariners, RasNoticesToMariners, System.Collections.IEnumerable
    {
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(-4)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d5" +
            "0a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// Panel identifier without a chart number; RasDrawClass.PanelAtPoint returns the
    /// RasPanelIdentifier interface this class implements, and
    /// RasChartPanelIdentifierClass.Construct combines it with a chart number.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("CB25F664-7CB6-11E1-8889-0024E84637BE")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public class RasPanelIdentifierClass : IRasPanelIdentifier, RasPanelIdentifier
    {
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [DispIdAttribute(3)]
        [return: ComAliasNameAttribute("ENCX.ULONG_PTR")]
        public virtual extern uint Address();
    }
    
    /// <summary>
    /// Enumerable collection of bare panel identifiers; only enumeration is declared here.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("CB25F665-7CB6-11E1-8889-0024E84637BE")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public class RasPanelIdentifiersClass : IRasPanelIdentifiers, RasPanelIdentifiers, System.Collections.IEnumerable
    {
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(-4)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d5" +
            "0a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// Metadata object handed out by RasManagerClass.PanelInfo for one chart-and-panel identifier.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("CB25F667-7CB6-11E1-8889-0024E84637BE")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public class RasPanelInfoClass : IRasPanelInfo, RasPanelInfo
    {
        
        /// <summary>
        /// Takes the same geodetic latitude and longitude pair as RasManagerClass.PanelsAtPoint,
        /// but tests just this one panel instead of searching all of them.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(16)]
        public virtual extern bool PointInPanel([InAttribute()] double dLatGeodeticDegrees, [InAttribute()] double dLonDegrees);
    }
    
    /// <summary>
    /// Enumerable notes returned by RasDrawClass.PanelNotes for a single panel.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("CB25F66A-7CB6-11E1-8889-0024E84637BE")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public class RasPanelNotesClass : IRasPanelNotes, RasPanelNotes, System.Collections.IEnumerable
    {
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(-4)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d5" +
            "0a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// Creatable checker that evaluates a route through the charts held by an S57Manager passed in
    /// on each call.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("CB25F691-7CB6-11E1-8889-0024E84637BE")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public class RouteCheckClass : IRouteCheck, RouteCheck
    {
        
        /// <summary>
        /// Takes the route vertices, a GeoLineType for how consecutive points are joined, a safety
        /// contour and a safety distance both in metres, and the manager holding the charts; the
        /// result comes back as one BSTR string rather than as a collection.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1)]
        [return: MarshalAsAttribute(UnmanagedType.BStr)]
        public virtual extern string Check(
                    [InAttribute()]
                    [MarshalAsAttribute(UnmanagedType.Interface)]
                    GeoPoints GeoPoints, 
                    [InAttribute()]
                    GeoLineType LineType, 
                    [InAttribute()]
                    double SafetyContourMetres, 
                    [InAttribute()]
                    double safetyDistanceMetres, 
                    [InAttribute()]
                    [MarshalAsAttribute(UnmanagedType.Interface)]
                    S57Manager manager);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [DispIdAttribute(2)]
        [return: ComAliasNameAttribute("ENCX.ULONG_PTR")]
        public virtual extern uint Address();
    }
    
    /// <summary>
    /// Attribute wrapper that is not creatable; only its product-membership test is declared here.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("CB25F66B-7CB6-11E1-8889-0024E84637BE")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public class S57AttributeClass : IS57Attribute, S57Attribute
    {
        
        /// <summary>
        /// The S57Product value is passed by value as an enum, so a single call tests one product.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(4)]
        public virtual extern bool IsInProduct([InAttribute()] S57Product Product);
    }
    
    /// <summary>
    /// Enumerable collection of attribute values, marshalled like the other collections.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("CB25F66D-7CB6-11E1-8889-0024E84637BE")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public class S57AttributeValuesClass : IS57AttributeValues, S57AttributeValues, System.Collections.IEnumerable
    {
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(-4)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d5" +
            "0a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// Values cross COM as plain integers; CB_BeforeAndAfterS57Layer equals CB_BeforeS57Layer and
    /// CB_AfterS57Layer combined bitwise (1 | 2 = 3), though no Flags attribute is declared.
    /// </summary>
    public enum S57CallBackDrawAction
    {
        
        /// <summary>
        /// 0 is also the value an uninitialised field of this enum type holds.
        /// </summary>
        CB_NoS57Layer = 0,
        
        CB_BeforeS57Layer = 1,
        
        CB_AfterS57Layer = 2,
        
        CB_BeforeAndAfterS57Layer = 3,
    }
    
    /// <summary>
    /// Counterpart of RasCatalogueObserverClass with the same Register, Unregister and OnChanged
    /// shape, but it registers with an S57Manager and raises its event through
    /// _IS57CatalogueObserverEvents.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("CB25F5FD-7CB6-11E1-8889-0024E84637BE")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [ComSourceInterfacesAttribute("ENCX._IS57CatalogueObserverEvents\0\0")]
    public class S57CatalogueObserverClass : IS57CatalogueObserver, S57CatalogueObserver, _IS57CatalogueObserverEvents_Event
    {
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1)]
        public virtual extern void Register([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] S57Manager s57Mgr);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(2)]
        public virtual extern void Unregister();
        
        /// <summary>
        /// Handlers attach the same way as RasCatalogueObserverClass.OnChanged, through the
        /// connection point of the event interface named above.
        /// </summary>
        public virtual extern event _IS57CatalogueObserverEvents_OnChangedEventHandler OnChanged;
    }
    
    /// <summary>
    /// Creatable cell key built from an S57Product and a cell name by Construct; instances can be
    /// put into S57CellIdentifiersClass through Add.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("CB25F5FE-7CB6-11E1-8889-0024E84637BE")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public class S57CellIdentifierClass : IS57CellIdentifier, S57CellIdentifier
    {
        
        /// <summary>
        /// Product is an enum passed by value, while CellName crosses as a BSTR.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(3)]
        public virtual extern void Construct(
                    [InAttribute()]
                    S57Product Product, 
                    [InAttribute()]
                    [MarshalAsAttribute(UnmanagedType.BStr)]
                    string CellName);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [DispIdAttribute(4)]
        [return: ComAliasNameAttribute("ENCX.ULONG_PTR")]
        public virtual extern uint Address();
    }
    
    /// <summary>
    /// Unlike the other collections in this file it is creatable and has Add, Remove and Clear, so
    /// callers can build a list of cell identifiers themselves.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("CB25F5FF-7CB6-11E1-8889-0024E84637BE")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public class S57CellIdentifiersClass : IS57CellIdentifiers, S57CellIdentifiers, System.Collections.IEnumerable
    {
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(-4)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d5" +
            "0a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Adds by interface reference and returns nothing, so the new item's position is not
        /// reported back; Remove works only by index.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(2)]
        public virtual extern void Add([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] S57CellIdentifier cellId);
        
        /// <summary>
        /// Removes by integer position rather than by identifier, so callers must find the position
        /// first; the index base is set by the COM object.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(3)]
        public virtual extern void Remove([InAttribute()] int nIndex);
        
        /// <summary>
        /// Empties the whole list in one call rather than through repeated Remove calls.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(4)]
        public virtual extern void Clear();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [DispIdAttribute(5)]
        [return: ComAliasNameAttribute("ENCX.ULONG_PTR")]
        public virtual extern uint Address();
    }
}
