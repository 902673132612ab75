/*
 * Declares managed views of native COM types so .NET code can call them: dual interfaces for S57
 * and VPF managers, settings, identifiers and collections, three enums, and coclass wrappers for
 * the library object and the pixel types. No member has a managed body. Each is marked
 * InternalCall with runtime code type, so the interop layer forwards every call to the native
 * object, either through its vtable slot or through its DispId. Collection interfaces derive from
 * IEnumerable and expose dispatch id -4, so managed code can walk them with foreach. Guids, member
 * order, DispIds and marshaling attributes must all match the native type library.
 */
namespace ENCX
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The Guid is the interface IID used in QueryInterface, so it must not change. FDual means
    /// callers can reach members through the vtable or through IDispatch. For a ComImport
    /// interface, the declaration order sets the vtable slot each method binds to. Reordering these
    /// methods, or inserting new ones, makes calls land on the wrong native functions, even when
    /// the DispIds stay correct.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("CB25F650-7CB6-11E1-8889-0024E84637BE")]
    [ComImport]
    public interface IS57Manager
    {
        /// <summary>
        /// Both arguments are [In], so nothing is marshaled back. The string crosses as a BSTR, and
        /// the Library argument crosses as a COM interface pointer to the native library object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        void OpenSenc([In, MarshalAs(UnmanagedType.Interface)] Library EncXLibrary, [MarshalAs(UnmanagedType.BStr), In] string sSencFolder);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        void CloseSenc();
        /// <summary>
        /// Takes two interface arguments, a product/usage collection and a GeoRect, and returns a
        /// native identifier collection wrapped in a runtime callable wrapper. An
        /// S57ProductAndUsages built and edited through IS57ProductAndUsages below can be passed
        /// straight in here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
        [return: MarshalAs(UnmanagedType.Interface)]
        S57CellIdentifiers Cells([In, MarshalAs(UnmanagedType.Interface)] S57ProductAndUsages ProductAndUsages, [In, MarshalAs(UnmanagedType.Interface)] GeoRect cr);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
        [return: MarshalAs(UnmanagedType.Interface)]
        S57CellInfo CellInfo([In, MarshalAs(UnmanagedType.Interface)] S57CellIdentifier piCellID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)]
        [return: MarshalAs(UnmanagedType.Interface)]
        S57ObjectClass ObjectClass([In, MarshalAs(UnmanagedType.Interface)] S57FeatureIdentifier fid);
        /// <summary>
        /// Unlike its neighbours, this return has no MarshalAs attribute, so S57FeatureGeometry is
        /// marshaled by the default rules for its own type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)]
        S57FeatureGeometry Geometry([In, MarshalAs(UnmanagedType.Interface)] S57FeatureIdentifier pifid);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)]
        [return: MarshalAs(UnmanagedType.Interface)]
        S57FeatureInfo FeatureInfo([In, MarshalAs(UnmanagedType.Interface)] S57FeatureIdentifier pifid);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(12)]
        [return: MarshalAs(UnmanagedType.Interface)]
        S57FeaturePoint FeatureInfoPoint([In, MarshalAs(UnmanagedType.Interface)] S57FeatureIdentifier pifid);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(13)]
        [return: MarshalAs(UnmanagedType.Interface)]
        S57FeatureLine FeatureInfoLine([In, MarshalAs(UnmanagedType.Interface)] S57FeatureIdentifier pifid);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(14)]
        [return: MarshalAs(UnmanagedType.Interface)]
        S57FeatureArea FeatureInfoArea([In, MarshalAs(UnmanagedType.Interface)] S57FeatureIdentifier pifid);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(15)]
        [return: MarshalAs(UnmanagedType.Interface)]
        S57FeatureSounding FeatureInfoSounding([In, MarshalAs(UnmanagedType.Interface)] S57FeatureIdentifier pifid);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(16)]
        void RunInstallApplication([In, MarshalAs(UnmanagedType.BStr)] string pathToApplication);
        /// <summary>
        /// Has the same shape as OpenSenc, but the folder string is replaced by an initialisation
        /// object, the interface declared as IS57ManagerInitialisationData below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(17)]
        void OpenSenc2([In, MarshalAs(UnmanagedType.Interface)] Library EncXLibrary, [In, MarshalAs(UnmanagedType.Interface)] S57ManagerInitialisationData p);
        /// <summary>
        /// The two strings are marshaled separately as BSTRs. Each one is released by the marshaler
        /// after the call returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(18)]
        void OpenSencAndWVS([In, MarshalAs(UnmanagedType.Interface)] Library EncXLibrary, [MarshalAs(UnmanagedType.BStr), In] string sSencFolder, [MarshalAs(UnmanagedType.BStr), In] string sWVSFileOrFolder);
        /// <summary>
        /// FRestricted hides this member from late-bound and scripting clients. Managed code
        /// calling through this interface can still invoke it. The returned BSTR is copied into a
        /// managed string and then freed by the marshaler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(23)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        string UserPermit();
        /// <summary>
        /// In a COM interface, an unattributed bool is marshaled as a VARIANT_BOOL by default,
        /// where -1 means true and 0 means false. The marshaler converts it, so callers just see a
        /// managed bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(24)]
        bool IsValidSencFolder([MarshalAs(UnmanagedType.BStr), In] string sPath);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(25)]
        void CreateSencFolder([MarshalAs(UnmanagedType.BStr), In] string sPath);
        /// <summary>
        /// ComAliasName only records that the native signature uses ULONG_PTR. The managed return
        /// type declared here is a 32-bit uint. FRestricted and FHidden keep the member out of
        /// type-library browsers and scripting clients.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(28)]
        [return: ComAliasName("ENCX.ULONG_PTR")]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        uint Address();
    }
    
    /// <summary>
    /// Exposes only an Address member. Values of this kind are passed as the second argument of
    /// IS57Manager.OpenSenc2.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("CB25F64F-7CB6-11E1-8889-0024E84637BE")]
    [ComImport]
    public interface IS57ManagerInitialisationData
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        [return: ComAliasName("ENCX.ULONG_PTR")]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        uint Address();
    }
    
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("CB25F643-7CB6-11E1-8889-0024E84637BE"), ComImport]
    public interface IS57ObjectClass
    {
        /// <summary>
        /// Takes one BSTR argument. IsInProduct takes an S57Product by value with no MarshalAs
        /// attribute, so that argument is marshaled by the default rules for its type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        void Construct([MarshalAs(UnmanagedType.BStr), In] string Acronym);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        bool IsInProduct([In] S57Product Product);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        [return: ComAliasName("ENCX.ULONG_PTR")]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        uint Address();
    }
    
    /// <summary>
    /// Redeclares GetEnumerator with the new keyword so that the COM-facing version, with its
    /// custom marshaler, is the one bound to this interface. That version is what foreach calls on
    /// the managed side.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("CB25F644-7CB6-11E1-8889-0024E84637BE"), ComImport]
    public interface IS57ObjectClassCollection : IEnumerable
    {
        /// <summary>
        /// Dispatch id -4 is the standard id for a COM collection's _NewEnum member.
        /// EnumeratorToEnumVariantMarshaler wraps the native IEnumVARIANT in a managed IEnumerator,
        /// so each item arrives as an object that the caller must cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        new IEnumerator GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        void Add([In, MarshalAs(UnmanagedType.Interface)] S57ObjectClass ObjectClass);
        /// <summary>
        /// The index is passed by value as a 32-bit int. Its valid range and base are enforced on
        /// the native side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        void Remove([In] int nIndex);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        void Clear();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        [return: ComAliasName("ENCX.ULONG_PTR")]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        uint Address();
    }
    
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("CB25F63C-7CB6-11E1-8889-0024E84637BE"), ComImport]
    public interface IS57ProductAndUsage
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [return: ComAliasName("ENCX.ULONG_PTR")]
        uint Address();
    }
    
    /// <summary>
    /// Has the same Add, Remove, Clear and enumerator layout as the object class collection above,
    /// plus RestoreDefault at DispId 6. Because it comes last, adding it does not move the slots of
    /// the earlier members.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("CB25F63D-7CB6-11E1-8889-0024E84637BE"), ComImport]
    public interface IS57ProductAndUsages : IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        new IEnumerator GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        void Add([In, MarshalAs(UnmanagedType.Interface)] S57ProductAndUsage ProductAndUsage);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        void Remove([In] int nIndex);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        void Clear();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [return: ComAliasName("ENCX.ULONG_PTR")]
        uint Address();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        void RestoreDefault();
    }
    
    /// <summary>
    /// Register receives the VPF manager as an interface pointer, and Unregister takes no
    /// arguments. The observer therefore has to keep any manager reference it needs between the two
    /// calls.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("CB25F6A2-7CB6-11E1-8889-0024E84637BE")]
    [ComImport]
    public interface IVPFCatalogueObserver
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        void Register([MarshalAs(UnmanagedType.Interface), In] VPFManager vpfMgr);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        void Unregister();
    }
    
    /// <summary>
    /// This interface omits the FHidden flag that the S57 interfaces above carry, so it stays
    /// visible in type-library browsers. Only Copy and Address are declared, at the widely spaced
    /// DispIds 31 and 41.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("CB25F694-7CB6-11E1-8889-0024E84637BE"), ComImport]
    public interface IVPFDisplaySettings
    {
        /// <summary>
        /// Returns a new reference to a VPFDisplaySettings interface, wrapped by the runtime. What
        /// the native object does to produce that reference happens in native code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(31)]
        [return: MarshalAs(UnmanagedType.Interface)]
        VPFDisplaySettings Copy();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden), DispId(41)]
        [return: ComAliasName("ENCX.ULONG_PTR")]
        uint Address();
    }
    
    /// <summary>
    /// VPFFeatureType is passed by value with no MarshalAs attribute in Add, Remove and Contains.
    /// Contains returns a bool, which is marshaled as a VARIANT_BOOL in the same way as
    /// IsValidSencFolder.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("CB25F69A-7CB6-11E1-8889-0024E84637BE")]
    public interface IVPFFeatureSet
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        void Add([In] VPFFeatureType t);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        void Remove([In] VPFFeatureType t);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        bool Contains([In] VPFFeatureType t);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden), DispId(4)]
        [return: ComAliasName("ENCX.ULONG_PTR")]
        uint Address();
    }
    
    /// <summary>
    /// Unlike the two guide variants that follow, this one also declares an Address member, at
    /// DispId 2.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("CB25F696-7CB6-11E1-8889-0024E84637BE")]
    public interface IVPFIteratorGuide : IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        new IEnumerator GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [return: ComAliasName("ENCX.ULONG_PTR")]
        uint Address();
    }
    
    /// <summary>
    /// Declares only the enumerator. The members of IEnumerable itself add nothing more to this
    /// interface's vtable layout beyond GetEnumerator.
    /// </summary>
    [Guid("CB25F69C-7CB6-11E1-8889-0024E84637BE"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), ComImport]
    public interface IVPFIteratorGuide_DatabaseUse : IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        new IEnumerator GetEnumerator();
    }
    
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), ComImport, Guid("CB25F69E-7CB6-11E1-8889-0024E84637BE")]
    public interface IVPFIteratorGuide_LibraryUse : IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }
    
    [Guid("CB25F692-7CB6-11E1-8889-0024E84637BE"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), ComImport]
    public interface IVPFManager
    {
        /// <summary>
        /// Mirrors IS57Manager.OpenSenc: a Library interface pointer followed by a folder path
        /// passed as an [In] BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        void OpenVenc([In, MarshalAs(UnmanagedType.Interface)] Library EncXLibrary, [MarshalAs(UnmanagedType.BStr), In] string chartFolder);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        void CloseVenc();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        void RunInstallApplication([MarshalAs(UnmanagedType.BStr), In] string pathToApplication);
        /// <summary>
        /// 0x8d is DispId 141. That id is far above the 1 to 3 used by the other members, which
        /// leaves room in the dispatch numbering without affecting vtable order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden), DispId(0x8d)]
        [return: ComAliasName("ENCX.ULONG_PTR")]
        uint Address();
    }
    
    /// <summary>
    /// Like IVPFDisplaySettings, this declares Copy and Address. Here they sit at DispIds 10 and
    /// 15, and the interface is marked FHidden.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), ComImport, Guid("CB25F684-7CB6-11E1-8889-0024E84637BE")]
    public interface IWVSDisplaySettings
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(10)]
        WVSDisplaySettings Copy();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(15)]
        [return: ComAliasName("ENCX.ULONG_PTR")]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        uint Address();
    }
    
    /// <summary>
    /// None of the members has an explicit value, so they take the consecutive integers 0 to 5,
    /// from D_MM_SS_S = 0 to D_DDDDDD = 5. These integers are what crosses the COM boundary.
    /// Reordering the members or inserting one in the middle changes which format native code
    /// receives.
    /// </summary>
    public enum LatLonFormat
    {
        D_MM_SS_S,
        D_MM_SS_SS,
        D_MM_MMM,
        D_MM_MMMM,
        D_DDDDD,
        D_DDDDDD
    }
    
    /// <summary>
    /// The Guid here is the CLSID. For a ComImport class, new LibraryClass() asks COM to create the
    /// native object with this id, and every member call then goes to that instance.
    /// ClassInterfaceType.None means no extra class interface is generated, so the object is
    /// reached through ILibrary and Library.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("CB25F5F5-7CB6-11E1-8889-0024E84637BE"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport]
    public class LibraryClass : ILibrary, Library
    {
        /// <summary>
        /// Takes two BSTR strings, both marked [In], so no value is marshaled back into the
        /// caller's strings.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        public virtual extern void Construct([In, MarshalAs(UnmanagedType.BStr)] string OEMKey, [MarshalAs(UnmanagedType.BStr), In] string DFSFileName);
        /// <summary>
        /// This is a get-only property whose getter returns an interface pointer. Each read goes to
        /// the native object, and the result comes back wrapped in a runtime callable wrapper.
        /// </summary>
        [DispId(2)]
        public virtual extern Dongle Dongle
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// The bool return follows the same VARIANT_BOOL conversion used elsewhere in this file.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool DoIdle();
        [return: ComAliasName("ENCX.ULONG_PTR")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        public virtual extern uint Address();
    }
    
    /// <summary>
    /// The implicit values run from PalDayBright = 0 through PalNightUnfiltered = 5, then PalCount
    /// = 6 and PalUnknown = 7.
    /// </summary>
    public enum PaletteType
    {
        PalDayBright,
        PalDay,
        PalDayBlack,
        PalDusk,
        PalNight,
        PalNightUnfiltered,
        /// <summary>
        /// PalCount equals 6, which is the number of members declared before it. Code that sizes
        /// per-palette tables from this value would get six entries, indexed 0 to 5.
        /// </summary>
        PalCount,
        PalUnknown
    }
    
    /// <summary>
    /// PS_Solid is 0 and PS_Dashed is 1. As with the other enums, these integers are the values
    /// passed to native code.
    /// </summary>
    public enum PenStyle
    {
        PS_Solid,
        PS_Dashed
    }
    
    /// <summary>
    /// This coclass is flagged FCanCreate, so callers can create it directly with new. Its X and Y
    /// properties and its Address member are all served by the native instance.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("CB25F60A-7CB6-11E1-8889-0024E84637BE")]
    public class PixelPointClass : IPixelPoint, PixelPoint
    {
        /// <summary>
        /// The value is a 32-bit float. Every get and every set is a separate call into the native
        /// object, so reading X and then Y makes two calls.
        /// </summary>
        [DispId(1)]
        public virtual extern float X
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        [DispId(2)]
        public virtual extern float Y
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        [DispId(3), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: ComAliasName("ENCX.ULONG_PTR")]
        public virtual extern uint Address();
    }
    
    /// <summary>
    /// Unlike the other pixel classes, this one has no TypeLibType FCanCreate flag. It implements
    /// IEnumerable through the dispatch id -4 enumerator, so foreach yields items as objects.
    /// </summary>
    [Guid("CB25F65A-7CB6-11E1-8889-0024E84637BE"), ComImport, ClassInterface(ClassInterfaceType.None)]
    public class PixelPointsClass : IPixelPoints, PixelPoints, IEnumerable
    {
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// The count is read from the native object on every access. It can therefore reflect
        /// changes made on the native side between two reads.
        /// </summary>
        [DispId(1)]
        public virtual extern int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
    }
    
    /// <summary>
    /// Only Address is declared on the class itself, at DispId 5. Any other members reach callers
    /// through the IPixelRect and PixelRect interfaces.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("CB25F60C-7CB6-11E1-8889-0024E84637BE"), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class PixelRectClass : IPixelRect, PixelRect
    {
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden), DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: ComAliasName("ENCX.ULONG_PTR")]
        public virtual extern uint Address();
    }
    
    /// <summary>
    /// This has the same pattern as PixelRectClass, with its own CLSID and with Address at DispId
    /// 3.
    /// </summary>
    [Guid("CB25F60B-7CB6-11E1-8889-0024E84637BE"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport, ClassInterface(ClassInterfaceType.None)]
    public class PixelSizeClass : IPixelSize, PixelSize
    {
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        [return: ComAliasName("ENCX.ULONG_PTR")]
        public virtual extern uint Address();
    }
}
