/*
 * Declares the COM interfaces that managed code uses to drive a native chart-drawing component: it
 * identifies cells and features, defines colours, holds display settings, draws into a device
 * context and answers queries at a pixel. Every member is an InternalCall declaration whose body
 * the runtime supplies. Each call therefore crosses into the native object behind a runtime
 * callable wrapper, with strings converted to BSTRs and interface arguments passed as COM
 * interface pointers. The six collection interfaces expose a DispId -4 enumerator, turned into an
 * IEnumerator so foreach works, and three of them also declare Add, Remove by index, Clear and
 * Address. Objects returned by one interface are passed as arguments to others, such as the
 * display settings read from a drawer or identifiers handed to a query.
 */
namespace ENCX {
    #pragma warning disable 1591
    
    /// <summary>
    /// All interfaces here are ComImport declarations: the GUID has to match the type library
    /// exactly, and the TypeLibType flags mark a hidden, dual, dispatchable, non-extensible
    /// interface. Changing the GUID breaks the QueryInterface calls.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("CB25F637-7CB6-11E1-8889-0024E84637BE")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IS57CellIdentifier {
        
        /// <summary>
        /// Initialises the native identifier from a product value and a cell name. CellName is
        /// converted to a BSTR for the call, and because it is [In], nothing is copied back.
        /// Product has no MarshalAs, so it uses its type's default marshalling. No member here
        /// declares PreserveSig, so a failing HRESULT from any call in this file is thrown as a
        /// COMException or as the mapped .NET exception. Members of a ComImport interface are bound
        /// to vtable slots by declaration order, so they must not be reordered. Late-bound
        /// IDispatch callers use the DispId instead.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Construct([System.Runtime.InteropServices.InAttribute()] S57Product Product, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string CellName);
        
        /// <summary>
        /// Address returns the native pointer as a ULONG_PTR alias marshalled to uint. The uint is
        /// 32 bits wide, so on a 64-bit process a full pointer does not fit in it. The TypeLibFunc
        /// flags mark the member as restricted and hidden.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("ENCX.ULONG_PTR")]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted | System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        uint Address();
    }
    
    /// <summary>
    /// List of cell identifiers that follows the shared collection pattern. Enumerate it with
    /// foreach through IEnumerable, append with Add, drop one entry by position with Remove, and
    /// empty it with Clear.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("CB25F638-7CB6-11E1-8889-0024E84637BE")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IS57CellIdentifiers : System.Collections.IEnumerable {
        
        /// <summary>
        /// DispId -4 is the standard DISPID_NEWENUM. The native object returns an IEnumVARIANT, and
        /// EnumeratorToEnumVariantMarshaler wraps it as an IEnumerator, which lets foreach work
        /// through IEnumerable. Items arrive as object and the caller must cast them. The marshaler
        /// is named by an assembly-qualified string, so the runtime must be able to load that
        /// CustomMarshalers assembly for this call to marshal at all.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d" +
            "50a3a")]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// cellId is marshalled as a COM interface pointer to the native object behind its wrapper.
        /// A null reference goes over as a null pointer, and no managed code checks it first.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Add([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] S57CellIdentifier cellId);
        
        /// <summary>
        /// nIndex is a 32-bit position passed by value. No managed code checks its range, so an
        /// out-of-range index only shows up as an exception if the native method returns a failing
        /// HRESULT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Remove([System.Runtime.InteropServices.InAttribute()] int nIndex);
        
        /// <summary>
        /// Takes no arguments and returns nothing. Any failure reaches the caller only as an
        /// exception raised from the HRESULT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Clear();
        
        /// <summary>
        /// Returns a native address as uint; the TypeLibFunc flags hide and restrict this member,
        /// and the 32-bit width limits it to 32-bit pointers.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted | System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("ENCX.ULONG_PTR")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        uint Address();
    }
    
    /// <summary>
    /// Named colour object. Construct gives it a name, and an instance of it is the first argument
    /// of IS57ColourValue.Construct.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("CB25F639-7CB6-11E1-8889-0024E84637BE")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IS57Colour {
        
        /// <summary>
        /// Name is converted to a BSTR for the duration of the call. A null string is passed as a
        /// null BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Construct([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// Same restricted, hidden address accessor as on the other interfaces, here under DispId
        /// 3. The ComAliasName attribute is type-library metadata only; the managed result is the
        /// uint itself.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted | System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("ENCX.ULONG_PTR")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        uint Address();
    }
    
    /// <summary>
    /// Associates a colour object with numeric colour values, as set up through Construct.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("CB25F63A-7CB6-11E1-8889-0024E84637BE")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IS57ColourValue {
        
        /// <summary>
        /// pColour goes over as an interface pointer, followed by three uint values passed by
        /// value. A C# int literal such as 0x00FF00 converts to uint implicitly, but a negative int
        /// needs an explicit cast. For example, an unchecked (uint)-1 becomes 4294967295.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Construct([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] S57Colour pColour, uint rgbDay, uint rgbTwilight, uint rgbNight);
        
        /// <summary>
        /// Address accessor for this interface under DispId 6. As with the other Address members,
        /// the uint it returns is 32 bits wide.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted | System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("ENCX.ULONG_PTR")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        uint Address();
    }
    
    /// <summary>
    /// List of colour values with the same Add, Remove, Clear and enumerator members as the
    /// cell-identifier list, holding S57ColourValue items.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("CB25F63B-7CB6-11E1-8889-0024E84637BE")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IS57ColourValues : System.Collections.IEnumerable {
        
        /// <summary>
        /// Same DISPID_NEWENUM enumerator marshalling as the cell-identifier list. Each enumerated
        /// item comes back as object.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d" +
            "50a3a")]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// colourValue is passed as an interface pointer. A null reference is forwarded as a null
        /// pointer without any managed check.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Add([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] S57ColourValue colourValue);
        
        /// <summary>
        /// Removes by 32-bit position. Range handling happens natively, and errors surface as
        /// exceptions from the HRESULT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Remove([System.Runtime.InteropServices.InAttribute()] int nIndex);
        
        /// <summary>
        /// Empties the native list. Any failure arrives as an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Clear();
        
        /// <summary>
        /// Restricted, hidden address accessor under DispId 5, returned as a 32-bit uint.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted | System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("ENCX.ULONG_PTR")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        uint Address();
    }
    
    /// <summary>
    /// Depth-point collection that declares only the enumerator. Nothing here adds or removes
    /// entries; it is read by foreach.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("CB25F640-7CB6-11E1-8889-0024E84637BE")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IS57DepthPoints : System.Collections.IEnumerable {
        
        /// <summary>
        /// IEnumVARIANT is wrapped as IEnumerator by the custom marshaler. Each item is an object
        /// that the caller casts to the element type.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d" +
            "50a3a")]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        System.Collections.IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// Display settings of the kind returned by IS57Draw.DisplaySettings. It holds a read/write
    /// safety contour depth, per-ID text group switches, viewing group ranges, per-object-class
    /// scale minimums, XML merging and copying.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("CB25F64E-7CB6-11E1-8889-0024E84637BE")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IS57DisplaySettings {
        
        /// <summary>
        /// The getter and setter share DispId 5, as a COM property get/put pair does. The double
        /// passes unchanged in both directions, and no managed range check is applied.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        double SafetyContourMetres {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// C# can only declare parameterised properties as indexers, so the COM property TextGroup
        /// appears as a get_/set_ method pair marked SpecialName, with both halves under DispId 14.
        /// The bool result travels as VARIANT_BOOL: 0 reads as false and any other value as true.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool get_TextGroup([System.Runtime.InteropServices.InAttribute()] int ID);
        
        /// <summary>
        /// The value comes after the ID, the order COM uses for the put half of a parameterised
        /// property. true is sent as VARIANT_TRUE, which is -1, and false as 0.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_TextGroup([System.Runtime.InteropServices.InAttribute()] int ID, [System.Runtime.InteropServices.InAttribute()] bool pVal);
        
        /// <summary>
        /// All three arguments are forwarded as given, with no managed check. For example, start 30
        /// with End 10 reaches the native method unchanged, and bShow goes over as VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetViewingGroupRange([System.Runtime.InteropServices.InAttribute()] int start, [System.Runtime.InteropServices.InAttribute()] int End, [System.Runtime.InteropServices.InAttribute()] bool bShow);

        /// <summary>
        /// Setter half of a pair with ScaminForObjectClass under DispId 29. Both are keyed by an
        /// object class passed as an interface pointer, which is why they are declared as methods
        /// rather than as a C# property. scamin is a 32-bit int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetScaminForObjectClass([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] S57ObjectClass cr, [System.Runtime.InteropServices.InAttribute()] int scamin);
        
        /// <summary>
        /// Getter half of the pair. cr goes over as an interface pointer, and the int result is the
        /// method's retval.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int ScaminForObjectClass([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] S57ObjectClass cr);
        
        /// <summary>
        /// The returned interface pointer is wrapped in a runtime callable wrapper of its own. Its
        /// lifetime is managed separately from this settings object, through garbage collection or
        /// Marshal.ReleaseComObject.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        S57DisplaySettings Copy();
        
        /// <summary>
        /// XML is converted to a BSTR and handed over unparsed, because the managed side does no
        /// validation. Malformed text is only reported if the native method returns a failing
        /// HRESULT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MergeXML([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string XML);
        
        /// <summary>
        /// Restricted, hidden address accessor under DispId 41, with the same 32-bit uint result as
        /// the others.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted | System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("ENCX.ULONG_PTR")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        uint Address();
    }
    
    /// <summary>
    /// Drawing interface. It is given a manager or a VPF manager, a size, and a position, scale and
    /// rotation. It then draws into a device context and answers queries at a pixel point: drawn
    /// features, depth, and VPF features and coverages.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("CB25F653-7CB6-11E1-8889-0024E84637BE")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IS57Draw {
        
        /// <summary>
        /// pMgr goes over as an interface pointer. A null reference is passed as a null pointer
        /// without any managed check.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetManager([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] S57Manager pMgr);
        
        /// <summary>
        /// lHDC is a device-context handle typed through the OLE_HANDLE alias as a 32-bit int. An
        /// IntPtr from Graphics.GetHdc() needs ToInt32(), which throws OverflowException in a
        /// 64-bit process when the handle value exceeds the Int32 range. An HDC obtained from
        /// GetHdc must be returned with ReleaseHdc after the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Draw([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_HANDLE")] int lHDC);
        
        /// <summary>
        /// Read-only property under DispId 3. Changing the scale goes through SetDisplayScale,
        /// which also takes a pixel point.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        int DisplayScale {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Sets the scale together with a pixel point, so it is a method with DispId 4 rather than
        /// a setter on DisplayScale. Both arguments are forwarded without managed checks.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetDisplayScale([System.Runtime.InteropServices.InAttribute()] int nDisplayScale, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] PixelPoint ipPixelPt);
        
        /// <summary>
        /// Read-only property whose getter returns the settings as an interface pointer wrapped for
        /// managed use. The IS57DisplaySettings members are called on that result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        S57DisplaySettings DisplaySettings {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Both results come back through out parameters placed before the three inputs. That
        /// position order is what the native signature expects, so it must be kept. C# needs no
        /// initial values for pbAllowed and pnScaleOut and treats them as assigned after a
        /// successful call. pbAllowed arrives as VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CalculateNewDisplayScale(out bool pbAllowed, out int pnScaleOut, [System.Runtime.InteropServices.InAttribute()] int nScaleOld, [System.Runtime.InteropServices.InAttribute()] int nChange, [System.Runtime.InteropServices.InAttribute()] int nSmallestChangeAllowed);
        
        /// <summary>
        /// Layer is a byte, so only 0 to 255 can be passed. A runtime int of 256 cast with (byte)
        /// becomes 0 in an unchecked context. The product-and-usage object goes over as an
        /// interface pointer, and callBackDrawAction uses its type's default marshalling.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetDrawLayerCallback([System.Runtime.InteropServices.InAttribute()] S57CallBackDrawAction callBackDrawAction, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] S57ProductAndUsage iproductAndUsage, [System.Runtime.InteropServices.InAttribute()] byte Layer);
        
        /// <summary>
        /// Both points are passed as interface pointers. The bool result is the method's retval,
        /// converted from VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SetPosition([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] GeoPoint geoPt, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] PixelPoint pixelPt);
        
        /// <summary>
        /// Takes a single geographic rectangle as an interface pointer and returns a VARIANT_BOOL
        /// converted to bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SetPositionAndScale([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] GeoRect GeoRect);
        
        /// <summary>
        /// Degrees is a double forwarded unchanged, with no managed normalisation. For example, 450
        /// reaches the native side as 450, not 90. ipPixelPt is passed as an interface pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SetDirectionOfUp([System.Runtime.InteropServices.InAttribute()] double Degrees, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] PixelPoint ipPixelPt);
        
        /// <summary>
        /// Read-only property under DispId 17. Its getter returns an interface pointer wrapped for
        /// managed use.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        GeoPix GeoPix {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// The pixel point goes in as an interface pointer, and the result comes back as a wrapped
        /// interface pointer under DispId 18.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        S57DrawnFeatures FeaturesAtPoint([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] PixelPoint pixelPt);
        
        /// <summary>
        /// cx and cy are 32-bit ints passed by value, with no managed bounds check.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AdjustAreaSymbolOffsets([System.Runtime.InteropServices.InAttribute()] int cx, [System.Runtime.InteropServices.InAttribute()] int cy);
        
        /// <summary>
        /// Marked FRestricted only, not FHidden. It is listed in type-library browsers but is not
        /// meant for macro languages, unlike SetPositionAndScale, which takes the same GeoRect
        /// argument.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SetPositionAndScaleExact([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] GeoRect GeoRect);
        
        /// <summary>
        /// Size getter declared as a method, DispId 24, rather than as a property. It pairs with
        /// SetSize.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        PixelSize GetSize();
        
        /// <summary>
        /// Takes the size as an interface pointer under DispId 25. Nothing on the managed side
        /// checks for a null or zero size.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetSize([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] PixelSize sz);
        
        /// <summary>
        /// Returns two results: the VARIANT_BOOL retval and depthInMetres through an out parameter.
        /// C# treats depthInMetres as assigned after any call that returns without an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool DepthAtPoint([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] PixelPoint pixelPt, out double depthInMetres);
        
        /// <summary>
        /// FeatureID is an interface pointer, and bClear travels as VARIANT_BOOL, -1 for true and 0
        /// for false.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void HighlightFeature([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] S57FeatureIdentifier FeatureID, [System.Runtime.InteropServices.InAttribute()] bool bClear);

        /// <summary>
        /// Same shape as HighlightFeature, with an extra double depth passed unchanged before the
        /// bClear flag.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void HighlightSounding([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] S57FeatureIdentifier FeatureID, [System.Runtime.InteropServices.InAttribute()] double depthMetres, [System.Runtime.InteropServices.InAttribute()] bool bClear);

        /// <summary>
        /// Restricted, hidden address accessor under DispId 35, returned as a 32-bit uint.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted | System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("ENCX.ULONG_PTR")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        uint Address();
        
        /// <summary>
        /// Counterpart to SetManager for a VPF manager object, passed as an interface pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetVPFManager([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] VPFManager pMgr);
        
        /// <summary>
        /// The native BSTR result is copied into a managed string, and the marshaler then frees the
        /// BSTR. A null BSTR comes back as a null string, so callers must allow for null as well as
        /// empty.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string VPFFeaturesAtPoint([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] PixelPoint pixelPt);
        
        /// <summary>
        /// Same BSTR return handling as VPFFeaturesAtPoint, including null for a null BSTR. The
        /// pixel point is passed as an interface pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string VPFCoveragesAtPoint([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] PixelPoint pixelPt);
    }
    
    /// <summary>
    /// Enumerate-only collection of drawn features. It declares no Add, Remove or Clear.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("CB25F64D-7CB6-11E1-8889-0024E84637BE")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IS57DrawnFeatures : System.Collections.IEnumerable {
        
        /// <summary>
        /// IEnumVARIANT is wrapped as IEnumerator by the custom marshaler, and each item is
        /// returned as object for the caller to cast.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d" +
            "50a3a")]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        System.Collections.IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// Enumerate-only collection of faces, with the same single enumerator member.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("CB25F642-7CB6-11E1-8889-0024E84637BE")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IS57Faces : System.Collections.IEnumerable {
        
        /// <summary>
        /// Same DISPID_NEWENUM marshalling through EnumeratorToEnumVariantMarshaler as the other
        /// collections.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d" +
            "50a3a")]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        System.Collections.IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// Feature identifier that can be built from its parts with Construct, read as text with
    /// ToString, or set from text with FromString.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("CB25F645-7CB6-11E1-8889-0024E84637BE")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IS57FeatureIdentifier {
        
        /// <summary>
        /// Through a reference typed as IS57FeatureIdentifier, this declaration hides
        /// Object.ToString and calls the COM member with DispId 5. Through a reference typed as
        /// object, Object.ToString runs instead. The BSTR result is copied to a managed string and
        /// then freed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string ToString();
        
        /// <summary>
        /// Agency and FIDS are 16-bit shorts, and FIDN is a 32-bit int. A larger int must be cast,
        /// and an unchecked (short)40000 becomes -25536 before it is sent. piCellID goes over as an
        /// interface pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Construct([System.Runtime.InteropServices.InAttribute()] short Agency, [System.Runtime.InteropServices.InAttribute()] int FIDN, [System.Runtime.InteropServices.InAttribute()] short FIDS, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] S57CellIdentifier piCellID);
        
        /// <summary>
        /// val is converted to a BSTR and handed over with no managed parsing. A string the native
        /// side rejects is reported only through a failing HRESULT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void FromString([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string val);
        
        /// <summary>
        /// Restricted, hidden address accessor under DispId 9, returned as a 32-bit uint.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted | System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("ENCX.ULONG_PTR")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        uint Address();
    }
    
    /// <summary>
    /// List of feature identifiers with the same Add, Remove, Clear and enumerator members as the
    /// other editable lists. It is the type SetFeatureFilter takes.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("CB25F646-7CB6-11E1-8889-0024E84637BE")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IS57FeatureIdentifiers : System.Collections.IEnumerable {
        
        /// <summary>
        /// Enumerator marshalled through EnumeratorToEnumVariantMarshaler. Each item is an object
        /// to cast to the identifier type.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d" +
            "50a3a")]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// FeatureID is passed as an interface pointer, and no managed code checks it for null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Add([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] S57FeatureIdentifier FeatureID);
        
        /// <summary>
        /// Removes by a 32-bit position forwarded unchecked. Errors come back as exceptions from
        /// the HRESULT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Remove([System.Runtime.InteropServices.InAttribute()] int nIndex);
        
        /// <summary>
        /// Empties the native list. Any failure arrives as an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Clear();
        
        /// <summary>
        /// Restricted, hidden address accessor under DispId 5, returned as a 32-bit uint.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted | System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("ENCX.ULONG_PTR")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        uint Address();
    }
    
    /// <summary>
    /// Query object built from a manager and a cell identifier through Construct, which can then be
    /// narrowed by area, feature identifier and object class filters.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("CB25F651-7CB6-11E1-8889-0024E84637BE")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IS57FeatureQuery {
        
        /// <summary>
        /// Both arguments go over as interface pointers. Null references are forwarded as null
        /// pointers without any managed check.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Construct([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] S57Manager manager, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] S57CellIdentifier cellId);
        
        /// <summary>
        /// Takes a geographic rectangle as an interface pointer to restrict the query by area.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetAreaFilter([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] GeoRect rect);
        
        /// <summary>
        /// Takes a list of feature identifiers as an interface pointer. bInclude travels as
        /// VARIANT_BOOL, -1 for true and 0 for false.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetFeatureFilter([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] S57FeatureIdentifiers featureIds, [System.Runtime.InteropServices.InAttribute()] bool bInclude);

        /// <summary>
        /// Same shape as SetFeatureFilter, but with an object class collection. The bool goes over
        /// as VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetObjectFilter([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] S57ObjectClassCollection ObjectClassCollection, [System.Runtime.InteropServices.InAttribute()] bool bInclude);
    }
    #pragma warning restore 1591
}
