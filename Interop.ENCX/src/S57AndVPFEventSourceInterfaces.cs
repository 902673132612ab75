/*
 * Declares the COM event-source interfaces that managed code uses to receive notifications from a
 * COM component, with a delegate shaped like each event method. Because every interface is
 * ComImport and InterfaceIsIDispatch, the component raises events through IDispatch::Invoke, and
 * each call is matched to a method by its DispId. The delegates are ComVisible(false), so they
 * stay managed-only and are not exported back to COM.
 */
namespace ENCX
{
    /// <summary>
    /// The GUID is the identity of the source interface that the component raises change
    /// notifications on, so it must stay exactly as the component declares it.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("CB25F5FC-7CB6-11E1-8889-0024E84637BE")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _IS57CatalogueObserverEvents
    {
        
        /// <summary>
        /// The component raises this event by invoking DISPID 1, so changing that number would stop
        /// the call from reaching this method. InternalCall means the runtime supplies the body,
        /// and no managed implementation is written here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1), 
         System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnChanged();
    }

    /// <summary>
    ///Delegate for the event _IS57CatalogueObserverEvents_OnChangedEventHandler
    ///</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IS57CatalogueObserverEvents_OnChangedEventHandler();

    /// <summary>
    /// InterfaceIsIDispatch makes this a dispatch-only interface: events arrive through IDispatch by
    /// DISPID, not by vtable position.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("CB25F655-7CB6-11E1-8889-0024E84637BE")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _IS57DrawEvents
    {
        
        /// <summary>
        /// Dispatch arguments are passed by position, so the order and types here must match the
        /// component's signature. The device-context handle arrives as a 32-bit int, and
        /// ProductAndUsage arrives as an interface pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1), 
         System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnDrawLayer([System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_HANDLE")] int hDC, S57CallBackDrawAction action, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] S57ProductAndUsage ProductAndUsage, byte Layer);
    }

    /// <summary>
    ///Delegate for the event _IS57DrawEvents_OnDrawLayerEventHandler
    ///</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IS57DrawEvents_OnDrawLayerEventHandler([System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_HANDLE")] int hDC, S57CallBackDrawAction action, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] S57ProductAndUsage ProductAndUsage, byte Layer);

    /// <summary>
    /// This is the VPF counterpart of the S57 catalogue observer. Its own GUID keeps it distinct
    /// even though the method name is the same.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("CB25F6A4-7CB6-11E1-8889-0024E84637BE")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IVPFCatalogueObserverEvents
    {
        
        /// <summary>
        /// Reusing DISPID 1 causes no clash, because DISPIDs are scoped to each dispatch interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1), 
         System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnChanged();
    }

    /// <summary>
    ///Delegate for the event _IVPFCatalogueObserverEvents_OnChangedEventHandler
    ///</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IVPFCatalogueObserverEvents_OnChangedEventHandler();
}
