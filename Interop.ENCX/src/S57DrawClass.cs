/*
 * Wraps the creatable COM chart renderer. A data source is attached with SetManager for S57 or
 * SetVPFManager for VPF. Position, scale, size and rotation set the view, and Draw paints it into
 * a Windows device context. FeaturesAtPoint, DepthAtPoint and the VPF lookups take a pixel and
 * return chart content found there. Layer drawing has two hooks: the OnDrawLayer event and the
 * callback registered through SetDrawLayerCallback.
 */
namespace ENCX {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComSourceInterfaces names _IS57DrawEvents as the outgoing event interface. When a handler is
    /// added to OnDrawLayer, the runtime connects it through COM connection points.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfacesAttribute("ENCX._IS57DrawEvents\x00\x00")]
    [Guid("CB25F608-7CB6-11E1-8889-0024E84637BE")]
    [ComImport()]
    public class S57DrawClass : IS57Draw, S57Draw, _IS57DrawEvents_Event {
        
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetManager([In()] [MarshalAs(UnmanagedType.Interface)] S57Manager pMgr);
        
        /// <summary>
        /// lHDC is a device context handle carried as a 32-bit int under the OLE_HANDLE alias.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Draw([In()] [ComAliasName("stdole.OLE_HANDLE")] int lHDC);
        
        /// <summary>
        /// DisplayScale is read-only here. It is changed only through SetDisplayScale, which also
        /// passes a pixel point to COM along with the new scale.
        /// </summary>
        [DispId(3)]
        public virtual extern int DisplayScale {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetDisplayScale([In()] int nDisplayScale, [In()] [MarshalAs(UnmanagedType.Interface)] PixelPoint ipPixelPt);
        
        /// <summary>
        /// Getter only, so the class offers no way to replace the settings object, only to get it.
        /// </summary>
        [DispId(5)]
        public virtual extern S57DisplaySettings DisplaySettings {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// The inputs are the old scale, the requested change and the smallest change allowed.
        /// Results come back through two out parameters, a permission flag and the new scale,
        /// rather than through a return value.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CalculateNewDisplayScale(out bool pbAllowed, out int pnScaleOut, [In()] int nScaleOld, [In()] int nChange, [In()] int nSmallestChangeAllowed);
        
        /// <summary>
        /// Registers an S57CallBackDrawAction together with a product-and-usage object and a
        /// one-byte layer number.
        /// </summary>
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetDrawLayerCallback([In()] S57CallBackDrawAction callBackDrawAction, [In()] [MarshalAs(UnmanagedType.Interface)] S57ProductAndUsage iproductAndUsage, [In()] byte Layer);
        
        /// <summary>
        /// SetPosition, SetPositionAndScale and SetDirectionOfUp each return a bool from COM. This
        /// bool is separate from the exception thrown for a failing HRESULT.
        /// </summary>
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool SetPosition([In()] [MarshalAs(UnmanagedType.Interface)] GeoPoint geoPt, [In()] [MarshalAs(UnmanagedType.Interface)] PixelPoint pixelPt);
        
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool SetPositionAndScale([In()] [MarshalAs(UnmanagedType.Interface)] GeoRect GeoRect);
        
        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool SetDirectionOfUp([In()] double Degrees, [In()] [MarshalAs(UnmanagedType.Interface)] PixelPoint ipPixelPt);
        
        [DispId(17)]
        public virtual extern GeoPix GeoPix {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Returns an S57DrawnFeatures collection for the given pixel, which is read with foreach.
        /// </summary>
        [DispId(18)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern S57DrawnFeatures FeaturesAtPoint([In()] [MarshalAs(UnmanagedType.Interface)] PixelPoint pixelPt);
        
        [DispId(22)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AdjustAreaSymbolOffsets([In()] int cx, [In()] int cy);
        
        /// <summary>
        /// Takes the same GeoRect as SetPositionAndScale but carries FRestricted, which keeps it
        /// from scripting and macro clients.
        /// </summary>
        [DispId(23)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern bool SetPositionAndScaleExact([In()] [MarshalAs(UnmanagedType.Interface)] GeoRect GeoRect);
        
        /// <summary>
        /// GetSize and SetSize exchange a PixelSize object rather than separate width and height
        /// ints.
        /// </summary>
        [DispId(24)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PixelSize GetSize();
        
        [DispId(25)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetSize([In()] [MarshalAs(UnmanagedType.Interface)] PixelSize sz);
        
        /// <summary>
        /// Gives two results: a bool return, and a double out parameter named for metres.
        /// </summary>
        [DispId(26)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool DepthAtPoint([In()] [MarshalAs(UnmanagedType.Interface)] PixelPoint pixelPt, out double depthInMetres);
        
        /// <summary>
        /// HighlightSounding differs from this method only by an extra depth in metres. Both pass
        /// bClear along with the feature ID.
        /// </summary>
        [DispId(33)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void HighlightFeature([In()] [MarshalAs(UnmanagedType.Interface)] S57FeatureIdentifier FeatureID, [In()] bool bClear);
        
        [DispId(34)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void HighlightSounding([In()] [MarshalAs(UnmanagedType.Interface)] S57FeatureIdentifier FeatureID, [In()] double depthMetres, [In()] bool bClear);
        
        [DispId(35)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [return: ComAliasName("ENCX.ULONG_PTR")]
        public virtual extern uint Address();
        
        /// <summary>
        /// The VPF counterpart of SetManager. The VPF point queries that follow return plain BSTR
        /// strings rather than collections.
        /// </summary>
        [DispId(37)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetVPFManager([In()] [MarshalAs(UnmanagedType.Interface)] VPFManager pMgr);
        
        [DispId(38)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string VPFFeaturesAtPoint([In()] [MarshalAs(UnmanagedType.Interface)] PixelPoint pixelPt);
        
        [DispId(39)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string VPFCoveragesAtPoint([In()] [MarshalAs(UnmanagedType.Interface)] PixelPoint pixelPt);
        
        /// <summary>
        /// An extern event: adding or removing a handler is carried out by the runtime through
        /// _IS57DrawEvents_Event.
        /// </summary>
        public virtual extern event _IS57DrawEvents_OnDrawLayerEventHandler OnDrawLayer;
    }
}
