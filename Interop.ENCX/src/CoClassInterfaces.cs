/*
 * Lets C# code create ENCX engine objects with new and hold them, along with the engine objects it
 * only returns, through typed references. Writing new X() for an interface here creates the class
 * named in its CoClass attribute and casts the result to X. The object is then asked for X's Guid,
 * so each Guid has to match what the engine object answers to. Interfaces that also inherit an
 * _Event interface let handlers be attached through the same reference, and those adds are passed
 * to the EventProvider classes in EventInterfaces.cs. Apart from Dongle, the returned interfaces
 * declare no members, so their values can be kept and passed on but offer nothing to call.
 */
namespace ENCX
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    // Coclass interfaces: each carries the IID of its default interface and names its class, so
    // that "new X()" creates an XClass object and hands it back typed as X.
    
    [ComImport()]
    [Guid("CB25F614-7CB6-11E1-8889-0024E84637BE")]
    [CoClass(typeof(DisplayPaletteClass))]
    public interface DisplayPalette : IDisplayPalette
    {
    }
    
    /// <summary>
    /// Inheriting _IDongleObserverEvents_Event puts OnDongleChangeEvt on this type. The runtime
    /// hands an add made through it to _IDongleObserverEvents_EventProvider, which advises a sink
    /// on the object's connection point. That sink stays advised until the handler is removed or
    /// the provider's Finalize unadvises every remaining sink by its cookie.
    /// </summary>
    [ComImport()]
    [Guid("CB25F612-7CB6-11E1-8889-0024E84637BE")]
    [CoClass(typeof(DongleObserverClass))]
    public interface DongleObserver : IDongleObserver, _IDongleObserverEvents_Event
    {
    }
    
    /// <summary>
    /// new GeoArea() first creates a GeoAreaClass and then casts it to this interface, which asks
    /// the object for this Guid. If the object does not support that IID, the cast fails with
    /// InvalidCastException and no usable reference results.
    /// </summary>
    [ComImport()]
    [Guid("CB25F617-7CB6-11E1-8889-0024E84637BE")]
    [CoClass(typeof(GeoAreaClass))]
    public interface GeoArea : IGeoArea
    {
    }
    
    /// <summary>
    /// Every IID in this file ends in the same four groups and differs only in the first group. No
    /// two declarations share a value, so a new interface must take a first group that no other
    /// declaration here uses.
    /// </summary>
    [ComImport()]
    [Guid("CB25F61A-7CB6-11E1-8889-0024E84637BE")]
    [CoClass(typeof(GeoLineClass))]
    public interface GeoLine : IGeoLine
    {
    }
    
    [ComImport()]
    [Guid("CB25F621-7CB6-11E1-8889-0024E84637BE")]
    [CoClass(typeof(GeoPixClass))]
    public interface GeoPix : IGeoPix
    {
    }
    
    /// <summary>
    /// Nothing in this file relates this interface to GeoPix. Each is created with its own new and
    /// reached through its own IID, and neither inherits the other.
    /// </summary>
    [ComImport()]
    [Guid("CB25F622-7CB6-11E1-8889-0024E84637BE")]
    [CoClass(typeof(GeoPixCollectionClass))]
    public interface GeoPixCollection : IGeoPixCollection
    {
    }
    
    [ComImport()]
    [Guid("CB25F615-7CB6-11E1-8889-0024E84637BE")]
    [CoClass(typeof(GeoPointClass))]
    public interface GeoPoint : IGeoPoint
    {
    }
    
    [ComImport()]
    [Guid("CB25F616-7CB6-11E1-8889-0024E84637BE")]
    [CoClass(typeof(GeoPointsClass))]
    public interface GeoPoints : IGeoPoints
    {
    }
    
    /// <summary>
    /// The declarations run in name order, not IID order. Their order in the file has no effect on
    /// interop, because each interface is matched to the engine only by its Guid.
    /// </summary>
    [ComImport()]
    [Guid("CB25F619-7CB6-11E1-8889-0024E84637BE")]
    [CoClass(typeof(GeoRectClass))]
    public interface GeoRect : IGeoRect
    {
    }
    
    [ComImport()]
    [Guid("CB25F686-7CB6-11E1-8889-0024E84637BE")]
    [CoClass(typeof(GridDisplaySettingsClass))]
    public interface GridDisplaySettings : IGridDisplaySettings
    {
    }
    
    [ComImport()]
    [Guid("CB25F688-7CB6-11E1-8889-0024E84637BE")]
    [CoClass(typeof(GridPenClass))]
    public interface GridPen : IGridPen
    {
    }
    
    [ComImport()]
    [Guid("CB25F67F-7CB6-11E1-8889-0024E84637BE")]
    [CoClass(typeof(HTMLGeneratorClass))]
    public interface HTMLGenerator : IHTMLGenerator
    {
    }
    
    [ComImport()]
    [Guid("CB25F623-7CB6-11E1-8889-0024E84637BE")]
    [CoClass(typeof(HorizontalDatumClass))]
    public interface HorizontalDatum : IHorizontalDatum
    {
    }
    
    /// <summary>
    /// Only the class named in CoClass decides which engine object new Library() makes, since the
    /// CLSID comes from that class's own Guid. The Guid on this interface is used only for the cast
    /// that follows creation.
    /// </summary>
    [ComImport()]
    [Guid("CB25F613-7CB6-11E1-8889-0024E84637BE")]
    [CoClass(typeof(LibraryClass))]
    public interface Library : ILibrary
    {
    }
    
    [ComImport()]
    [Guid("CB25F61B-7CB6-11E1-8889-0024E84637BE")]
    [CoClass(typeof(PixelPointClass))]
    public interface PixelPoint : IPixelPoint
    {
    }
    
    [ComImport()]
    [Guid("CB25F61E-7CB6-11E1-8889-0024E84637BE")]
    [CoClass(typeof(PixelPointsClass))]
    public interface PixelPoints : IPixelPoints
    {
    }
    
    [ComImport()]
    [Guid("CB25F61D-7CB6-11E1-8889-0024E84637BE")]
    [CoClass(typeof(PixelRectClass))]
    public interface PixelRect : IPixelRect
    {
    }
    
    [ComImport()]
    [Guid("CB25F61C-7CB6-11E1-8889-0024E84637BE")]
    [CoClass(typeof(PixelSizeClass))]
    public interface PixelSize : IPixelSize
    {
    }
    
    [ComImport()]
    [Guid("CB25F620-7CB6-11E1-8889-0024E84637BE")]
    [CoClass(typeof(PolyAreasClass))]
    public interface PolyAreas : IPolyAreas
    {
    }
    
    [ComImport()]
    [Guid("CB25F61F-7CB6-11E1-8889-0024E84637BE")]
    [CoClass(typeof(PolyLinesClass))]
    public interface PolyLines : IPolyLines
    {
    }
    
    /// <summary>
    /// OnChanged is attached through _IRasCatalogueObserverEvents_EventProvider, created for the
    /// object behind this reference. The handler is therefore advised only on that object's
    /// connection point and not on the other catalogue observers.
    /// </summary>
    [ComImport()]
    [Guid("CB25F630-7CB6-11E1-8889-0024E84637BE")]
    [CoClass(typeof(RasCatalogueObserverClass))]
    public interface RasCatalogueObserver : IRasCatalogueObserver, _IRasCatalogueObserverEvents_Event
    {
    }
    
    [ComImport()]
    [Guid("CB25F62B-7CB6-11E1-8889-0024E84637BE")]
    [CoClass(typeof(RasChartPanelIdentifierClass))]
    public interface RasChartPanelIdentifier : IRasChartPanelIdentifier
    {
    }
    
    [ComImport()]
    [Guid("CB25F62C-7CB6-11E1-8889-0024E84637BE")]
    [CoClass(typeof(RasChartPanelIdentifiersClass))]
    public interface RasChartPanelIdentifiers : IRasChartPanelIdentifiers
    {
    }
    
    [ComImport()]
    [Guid("CB25F624-7CB6-11E1-8889-0024E84637BE")]
    [CoClass(typeof(RasChartsClass))]
    public interface RasCharts : IRasCharts
    {
    }
    
    [ComImport()]
    [Guid("CB25F633-7CB6-11E1-8889-0024E84637BE")]
    [CoClass(typeof(RasDrawClass))]
    public interface RasDraw : IRasDraw
    {
    }
    
    [ComImport()]
    [Guid("CB25F62F-7CB6-11E1-8889-0024E84637BE")]
    [CoClass(typeof(RasManagerClass))]
    public interface RasManager : IRasManager
    {
    }
    
    [ComImport()]
    [Guid("CB25F626-7CB6-11E1-8889-0024E84637BE")]
    [CoClass(typeof(RasNoticeToMarinersNumberClass))]
    public interface RasNoticeToMarinersNumber : IRasNoticeToMarinersNumber
    {
    }
    
    [ComImport()]
    [Guid("CB25F628-7CB6-11E1-8889-0024E84637BE")]
    [CoClass(typeof(RasNoticesToMarinersClass))]
    public interface RasNoticesToMariners : IRasNoticesToMariners
    {
    }
    
    [ComImport()]
    [Guid("CB25F629-7CB6-11E1-8889-0024E84637BE")]
    [CoClass(typeof(RasPanelIdentifierClass))]
    public interface RasPanelIdentifier : IRasPanelIdentifier
    {
    }
    
    [ComImport()]
    [Guid("CB25F62A-7CB6-11E1-8889-0024E84637BE")]
    [CoClass(typeof(RasPanelIdentifiersClass))]
    public interface RasPanelIdentifiers : IRasPanelIdentifiers
    {
    }
    
    [ComImport()]
    [Guid("CB25F62D-7CB6-11E1-8889-0024E84637BE")]
    [CoClass(typeof(RasPanelInfoClass))]
    public interface RasPanelInfo : IRasPanelInfo
    {
    }
    
    [ComImport()]
    [Guid("CB25F632-7CB6-11E1-8889-0024E84637BE")]
    [CoClass(typeof(RasPanelNotesClass))]
    public interface RasPanelNotes : IRasPanelNotes
    {
    }
    
    [ComImport()]
    [Guid("CB25F690-7CB6-11E1-8889-0024E84637BE")]
    [CoClass(typeof(RouteCheckClass))]
    public interface RouteCheck : IRouteCheck
    {
    }
    
    [ComImport()]
    [Guid("CB25F634-7CB6-11E1-8889-0024E84637BE")]
    [CoClass(typeof(S57AttributeClass))]
    public interface S57Attribute : IS57Attribute
    {
    }
    
    [ComImport()]
    [Guid("CB25F636-7CB6-11E1-8889-0024E84637BE")]
    [CoClass(typeof(S57AttributeValuesClass))]
    public interface S57AttributeValues : IS57AttributeValues
    {
    }
    
    /// <summary>
    /// The S57, raster and VPF catalogue observers all expose an event named OnChanged. Each comes
    /// from its own _Event interface and provider with its own delegate type, so a handler written
    /// for one cannot be attached to another unchanged.
    /// </summary>
    [ComImport()]
    [Guid("CB25F652-7CB6-11E1-8889-0024E84637BE")]
    [CoClass(typeof(S57CatalogueObserverClass))]
    public interface S57CatalogueObserver : IS57CatalogueObserver, _IS57CatalogueObserverEvents_Event
    {
    }
    
    [ComImport()]
    [Guid("CB25F637-7CB6-11E1-8889-0024E84637BE")]
    [CoClass(typeof(S57CellIdentifierClass))]
    public interface S57CellIdentifier : IS57CellIdentifier
    {
    }
    
    [ComImport()]
    [Guid("CB25F638-7CB6-11E1-8889-0024E84637BE")]
    [CoClass(typeof(S57CellIdentifiersClass))]
    public interface S57CellIdentifiers : IS57CellIdentifiers
    {
    }
    
    [ComImport()]
    [Guid("CB25F639-7CB6-11E1-8889-0024E84637BE")]
    [CoClass(typeof(S57ColourClass))]
    public interface S57Colour : IS57Colour
    {
    }
    
    [ComImport()]
    [Guid("CB25F63A-7CB6-11E1-8889-0024E84637BE")]
    [CoClass(typeof(S57ColourValueClass))]
    public interface S57ColourValue : IS57ColourValue
    {
    }
    
    [ComImport()]
    [Guid("CB25F63B-7CB6-11E1-8889-0024E84637BE")]
    [CoClass(typeof(S57ColourValuesClass))]
    public interface S57ColourValues : IS57ColourValues
    {
    }
    
    [ComImport()]
    [Guid("CB25F640-7CB6-11E1-8889-0024E84637BE")]
    [CoClass(typeof(S57DepthPointsClass))]
    public interface S57DepthPoints : IS57DepthPoints
    {
    }
    
    [ComImport()]
    [Guid("CB25F64E-7CB6-11E1-8889-0024E84637BE")]
    [CoClass(typeof(S57DisplaySettingsClass))]
    public interface S57DisplaySettings : IS57DisplaySettings
    {
    }
    
    /// <summary>
    /// Besides its own members, this type carries OnDrawLayer from _IS57DrawEvents_Event. A handler
    /// added here is advised by _IS57DrawEvents_EventProvider and is unadvised when it is removed
    /// or when that provider's Finalize runs.
    /// </summary>
    [ComImport()]
    [Guid("CB25F653-7CB6-11E1-8889-0024E84637BE")]
    [CoClass(typeof(S57DrawClass))]
    public interface S57Draw : IS57Draw, _IS57DrawEvents_Event
    {
    }
    
    [ComImport()]
    [Guid("CB25F64D-7CB6-11E1-8889-0024E84637BE")]
    [CoClass(typeof(S57DrawnFeaturesClass))]
    public interface S57DrawnFeatures : IS57DrawnFeatures
    {
    }
    
    [ComImport()]
    [Guid("CB25F642-7CB6-11E1-8889-0024E84637BE")]
    [CoClass(typeof(S57FacesClass))]
    public interface S57Faces : IS57Faces
    {
    }
    
    [ComImport()]
    [Guid("CB25F645-7CB6-11E1-8889-0024E84637BE")]
    [CoClass(typeof(S57FeatureIdentifierClass))]
    public interface S57FeatureIdentifier : IS57FeatureIdentifier
    {
    }
    
    [ComImport()]
    [Guid("CB25F646-7CB6-11E1-8889-0024E84637BE")]
    [CoClass(typeof(S57FeatureIdentifiersClass))]
    public interface S57FeatureIdentifiers : IS57FeatureIdentifiers
    {
    }
    
    [ComImport()]
    [Guid("CB25F651-7CB6-11E1-8889-0024E84637BE")]
    [CoClass(typeof(S57FeatureQueryClass))]
    public interface S57FeatureQuery : IS57FeatureQuery
    {
    }
    
    [ComImport()]
    [Guid("CB25F650-7CB6-11E1-8889-0024E84637BE")]
    [CoClass(typeof(S57ManagerClass))]
    public interface S57Manager : IS57Manager
    {
    }
    
    [ComImport()]
    [Guid("CB25F64F-7CB6-11E1-8889-0024E84637BE")]
    [CoClass(typeof(S57ManagerInitialisationDataClass))]
    public interface S57ManagerInitialisationData : IS57ManagerInitialisationData
    {
    }
    
    /// <summary>
    /// The coclass name has Class appended to the whole interface name, which is why ObjectClass
    /// and Class appear back to back. The same suffix rule names every coclass in this file.
    /// </summary>
    [ComImport()]
    [Guid("CB25F643-7CB6-11E1-8889-0024E84637BE")]
    [CoClass(typeof(S57ObjectClassClass))]
    public interface S57ObjectClass : IS57ObjectClass
    {
    }
    
    [ComImport()]
    [Guid("CB25F644-7CB6-11E1-8889-0024E84637BE")]
    [CoClass(typeof(S57ObjectClassCollectionClass))]
    public interface S57ObjectClassCollection : IS57ObjectClassCollection
    {
    }
    
    [ComImport()]
    [Guid("CB25F63C-7CB6-11E1-8889-0024E84637BE")]
    [CoClass(typeof(S57ProductAndUsageClass))]
    public interface S57ProductAndUsage : IS57ProductAndUsage
    {
    }
    
    [ComImport()]
    [Guid("CB25F63D-7CB6-11E1-8889-0024E84637BE")]
    [CoClass(typeof(S57ProductAndUsagesClass))]
    public interface S57ProductAndUsages : IS57ProductAndUsages
    {
    }
    
    [ComImport()]
    [Guid("CB25F6A2-7CB6-11E1-8889-0024E84637BE")]
    [CoClass(typeof(VPFCatalogueObserverClass))]
    public interface VPFCatalogueObserver : IVPFCatalogueObserver, _IVPFCatalogueObserverEvents_Event
    {
    }
    
    [ComImport()]
    [Guid("CB25F694-7CB6-11E1-8889-0024E84637BE")]
    [CoClass(typeof(VPFDisplaySettingsClass))]
    public interface VPFDisplaySettings : IVPFDisplaySettings
    {
    }
    
    [ComImport()]
    [Guid("CB25F69A-7CB6-11E1-8889-0024E84637BE")]
    [CoClass(typeof(VPFFeatureSetClass))]
    public interface VPFFeatureSet : IVPFFeatureSet
    {
    }
    
    [ComImport()]
    [Guid("CB25F696-7CB6-11E1-8889-0024E84637BE")]
    [CoClass(typeof(VPFIteratorGuideClass))]
    public interface VPFIteratorGuide : IVPFIteratorGuide
    {
    }
    
    /// <summary>
    /// Underscored names keep the same rule: Class follows the whole name, giving
    /// VPFIteratorGuide_DatabaseUseClass. This type and VPFIteratorGuide are declared separately
    /// with different IIDs, with no inheritance between them.
    /// </summary>
    [ComImport()]
    [Guid("CB25F69C-7CB6-11E1-8889-0024E84637BE")]
    [CoClass(typeof(VPFIteratorGuide_DatabaseUseClass))]
    public interface VPFIteratorGuide_DatabaseUse : IVPFIteratorGuide_DatabaseUse
    {
    }
    
    [ComImport()]
    [Guid("CB25F69E-7CB6-11E1-8889-0024E84637BE")]
    [CoClass(typeof(VPFIteratorGuide_LibraryUseClass))]
    public interface VPFIteratorGuide_LibraryUse : IVPFIteratorGuide_LibraryUse
    {
    }
    
    [ComImport()]
    [Guid("CB25F692-7CB6-11E1-8889-0024E84637BE")]
    [CoClass(typeof(VPFManagerClass))]
    public interface VPFManager : IVPFManager
    {
    }
    
    /// <summary>
    /// This is the last coclass interface. Every one of them has [CoClass]; the interfaces below it
    /// do not, so new cannot be used on them.
    /// </summary>
    [ComImport()]
    [Guid("CB25F684-7CB6-11E1-8889-0024E84637BE")]
    [CoClass(typeof(WVSDisplaySettingsClass))]
    public interface WVSDisplaySettings : IWVSDisplaySettings
    {
    }
    
    // Interfaces that the engine hands back but that have no class of their own. Their IIDs are
    // not known to this interop: they were made up once in the engine's range and must not change.
    
    [ComImport()]
    [Guid("CB25F611-7CB6-11E1-8889-0024E84637BE")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface Dongle
    {
        /// <summary>
        /// A ComImport interface with no InterfaceType attribute is dual. Its vtable therefore
        /// holds IDispatch's slots first and then the members in declaration order, so State must
        /// stay ahead of DeviceName. The DispIds serve late-bound callers.
        /// </summary>
        [DispId(1)]
        DongleState State
        {
            // With InternalCall and the Runtime code type, the getter has no body in C#. Each read
            // goes through the interop marshaller to the engine object.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        [DispId(2)]
        string DeviceName
        {
            // The engine returns a BSTR, which the marshaller copies into a .NET string and frees.
            // Callers therefore receive an ordinary string and own no native memory.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
    }
    
    /// <summary>
    /// With no CoClass attribute, new RasChartInfo() does not compile, so values of this type come
    /// only from engine calls. Any members later declared here must follow the engine's vtable
    /// order after the IDispatch slots.
    /// </summary>
    [ComImport()]
    [Guid("CB25F625-7CB6-11E1-8889-0024E84637BE")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface RasChartInfo
    {
    }
    
    [ComImport()]
    [Guid("CB25F63E-7CB6-11E1-8889-0024E84637BE")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface S57CellInfo
    {
    }
    
    /// <summary>
    /// S57FeatureInfo and the four feature interfaces after it declare no inheritance between them.
    /// Turning one into another is a cast that asks the object for the target IID and throws
    /// InvalidCastException if the object lacks it.
    /// </summary>
    [ComImport()]
    [Guid("CB25F647-7CB6-11E1-8889-0024E84637BE")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface S57FeatureInfo
    {
    }
    
    [ComImport()]
    [Guid("CB25F648-7CB6-11E1-8889-0024E84637BE")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface S57FeaturePoint
    {
    }
    
    [ComImport()]
    [Guid("CB25F649-7CB6-11E1-8889-0024E84637BE")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface S57FeatureLine
    {
    }
    
    [ComImport()]
    [Guid("CB25F64A-7CB6-11E1-8889-0024E84637BE")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface S57FeatureArea
    {
    }
    
    /// <summary>
    /// Like the other interfaces in this group, it declares no members. A reference of this type
    /// can be stored and handed back to the engine, but C# code can call nothing on it.
    /// </summary>
    [ComImport()]
    [Guid("CB25F64B-7CB6-11E1-8889-0024E84637BE")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface S57FeatureSounding
    {
    }
}
