/*
 * Declares the managed face of the ENCX COM classes, enums, event interfaces and delegates so that
 * .NET code can create and call the native S57 and VPF chart objects. Each class is ComImport and
 * its members are extern InternalCall, so the CLR forwards every call to the native object that
 * the class Guid identifies, and no method body runs in managed code. On the S57 side,
 * S57ManagerClass opens a folder through one of its OpenSenc variants and lists cells for an
 * S57ProductAndUsagesClass collection and a GeoRect. Cell and feature identifiers then feed its
 * info queries, and CloseSenc closes the folder. VPFManagerClass has the same open and close
 * shape, and VPFCatalogueObserverClass reports changes through its OnChanged event.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.InteropServices.CustomMarshalers;
using System.Security.Permissions;

namespace ENCX {
    /// <summary>
    /// Declares only the hidden Address member. Because ClassInterfaceType.None is set, no class
    /// interface is generated, and its other members are reached through the IS57ProductAndUsage
    /// and S57ProductAndUsage interfaces. FCanCreate marks it as creatable in the type library, and
    /// new on a ComImport class creates the native object for the Guid above.
    /// </summary>
    [ComImport]
    [Guid("CB25F600-7CB6-11E1-8889-0024E84637BE")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class S57ProductAndUsageClass : IS57ProductAndUsage, S57ProductAndUsage {

        /// <summary>
        /// Restricted and hidden, so macro languages and object browsers do not list it. The type
        /// library types the result as ENCX.ULONG_PTR, but it surfaces here as uint.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [return: ComAliasName("ENCX.ULONG_PTR")]
        public virtual extern uint Address();
    }

    /// <summary>
    /// Indexed collection of S57ProductAndUsage items that is handed to S57ManagerClass.Cells.
    /// Items go in with Add, come out by position with Remove, and are emptied with Clear.
    /// RestoreDefault hands the contents back to whatever default the native object defines.
    /// </summary>
    [ComImport]
    [Guid("CB25F601-7CB6-11E1-8889-0024E84637BE")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class S57ProductAndUsagesClass : IS57ProductAndUsages, S57ProductAndUsages,  IEnumerable {

        /// <summary>
        /// DispId -4 is DISPID_NEWENUM. EnumeratorToEnumVariantMarshaler wraps the native
        /// IEnumVARIANT as an IEnumerator, and that wrapper is what lets foreach walk this
        /// collection.
        /// </summary>
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(EnumeratorToEnumVariantMarshaler))]
        public virtual extern IEnumerator GetEnumerator();

        /// <summary>
        /// The item crosses as an interface pointer, so an S57ProductAndUsageClass instance or any
        /// other S57ProductAndUsage implementation can be passed.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Add([In] [MarshalAs(UnmanagedType.Interface)] S57ProductAndUsage ProductAndUsage);

        /// <summary>
        /// The int crosses unchanged. The index base and what happens on an out-of-range value are
        /// decided by the native object, not here.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([In] int nIndex);

        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Clear();

        [DispId(5)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("ENCX.ULONG_PTR")]
        public virtual extern uint Address();

        /// <summary>
        /// Takes no argument, so the collection's earlier Add and Remove calls have no bearing on
        /// what it is reset to.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RestoreDefault();
    }

    /// <summary>
    /// COM activation passes no arguments, so the acronym reaches a new instance only through
    /// Construct after it has been created with new.
    /// </summary>
    [ComImport]
    [Guid("CB25F602-7CB6-11E1-8889-0024E84637BE")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class S57ObjectClassClass : IS57ObjectClass, S57ObjectClass {

        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Construct([In] [MarshalAs(UnmanagedType.BStr)] string Acronym);

        /// <summary>
        /// The enum crosses as its underlying int, so an S57Product value with no name in the enum
        /// still reaches the native side unchanged.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsInProduct([In] S57Product Product);

        [DispId(6)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("ENCX.ULONG_PTR")]
        public virtual extern uint Address();
    }

    /// <summary>
    /// Has the same Add, Remove, Clear and enumeration shape as S57ProductAndUsagesClass but holds
    /// S57ObjectClass items and has no RestoreDefault.
    /// </summary>
    [ComImport]
    [Guid("CB25F603-7CB6-11E1-8889-0024E84637BE")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class S57ObjectClassCollectionClass : IS57ObjectClassCollection, S57ObjectClassCollection,  IEnumerable {

        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(EnumeratorToEnumVariantMarshaler))]
        public virtual extern IEnumerator GetEnumerator();

        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Add([In] [MarshalAs(UnmanagedType.Interface)] S57ObjectClass ObjectClass);

        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([In] int nIndex);

        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Clear();

        [DispId(5)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("ENCX.ULONG_PTR")]
        public virtual extern uint Address();
    }

    /// <summary>
    /// Argument object for S57ManagerClass.OpenSenc2. The class declares only Address, so its other
    /// members are reached through the two interfaces it implements.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("CB25F60F-7CB6-11E1-8889-0024E84637BE")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class S57ManagerInitialisationDataClass : IS57ManagerInitialisationData, S57ManagerInitialisationData {

        [DispId(6)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("ENCX.ULONG_PTR")]
        public virtual extern uint Address();
    }

    [ComImport]
    [Guid("CB25F607-7CB6-11E1-8889-0024E84637BE")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class S57ManagerClass : IS57Manager, S57Manager {

        /// <summary>
        /// The Library object crosses as an interface pointer and the folder as a BSTR. OpenSenc2
        /// and OpenSencAndWVS are the other ways to open, taking an initialisation object or an
        /// extra WVS file or folder path instead.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OpenSenc([In] [MarshalAs(UnmanagedType.Interface)] Library EncXLibrary,
            [In] [MarshalAs(UnmanagedType.BStr)] string sSencFolder);

        /// <summary>
        /// Takes no arguments, so it acts on whichever folder the manager currently has open.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CloseSenc();

        /// <summary>
        /// Both filters cross as interface pointers. The result is a collection of cell identifiers
        /// whose items can be passed to CellInfo.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern S57CellIdentifiers Cells([In] [MarshalAs(UnmanagedType.Interface)] S57ProductAndUsages ProductAndUsages,
            [In] [MarshalAs(UnmanagedType.Interface)] GeoRect cr);

        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern S57CellInfo CellInfo([In] [MarshalAs(UnmanagedType.Interface)] S57CellIdentifier piCellID);

        /// <summary>
        /// Keyed by a feature identifier rather than a cell identifier, so it answers which object
        /// class a single feature belongs to.
        /// </summary>
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern S57ObjectClass ObjectClass([In] [MarshalAs(UnmanagedType.Interface)] S57FeatureIdentifier fid);

        /// <summary>
        /// Unlike its neighbours, it carries no return MarshalAs, so the default interface
        /// marshaling for S57FeatureGeometry applies.
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern S57FeatureGeometry Geometry([In] [MarshalAs(UnmanagedType.Interface)] S57FeatureIdentifier pifid);

        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern S57FeatureInfo FeatureInfo([In] [MarshalAs(UnmanagedType.Interface)] S57FeatureIdentifier pifid);

        /// <summary>
        /// The Point, Line, Area and Sounding variants each return a differently typed view for a
        /// feature identifier. Nothing here checks which variant fits a given feature.
        /// </summary>
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern S57FeaturePoint FeatureInfoPoint([In] [MarshalAs(UnmanagedType.Interface)] S57FeatureIdentifier pifid);

        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern S57FeatureLine FeatureInfoLine([In] [MarshalAs(UnmanagedType.Interface)] S57FeatureIdentifier pifid);

        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern S57FeatureArea FeatureInfoArea([In] [MarshalAs(UnmanagedType.Interface)] S57FeatureIdentifier pifid);

        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern S57FeatureSounding FeatureInfoSounding([In] [MarshalAs(UnmanagedType.Interface)] S57FeatureIdentifier pifid);

        /// <summary>
        /// Only the path string is passed. How the application is started and when it finishes are
        /// left to the native side.
        /// </summary>
        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RunInstallApplication([In] [MarshalAs(UnmanagedType.BStr)] string pathToApplication);

        /// <summary>
        /// Takes the same Library argument as OpenSenc, but the folder and any other options travel
        /// inside the S57ManagerInitialisationData object.
        /// </summary>
        [DispId(17)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OpenSenc2([In] [MarshalAs(UnmanagedType.Interface)] Library EncXLibrary, [In] [MarshalAs(UnmanagedType.Interface)] S57ManagerInitialisationData p);

        [DispId(18)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OpenSencAndWVS([In] [MarshalAs(UnmanagedType.Interface)] Library EncXLibrary,
            [In] [MarshalAs(UnmanagedType.BStr)] string sSencFolder, [In] [MarshalAs(UnmanagedType.BStr)] string sWVSFileOrFolder);

        /// <summary>
        /// FRestricted keeps it from macro languages. The string is returned as a BSTR and
        /// converted to a managed string.
        /// </summary>
        [DispId(23)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string UserPermit();

        /// <summary>
        /// IsValidSencFolder lets a caller test a path before it is passed to OpenSenc or
        /// CreateSencFolder.
        /// </summary>
        [DispId(24)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsValidSencFolder([In] [MarshalAs(UnmanagedType.BStr)] string sPath);

        [DispId(25)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CreateSencFolder([In] [MarshalAs(UnmanagedType.BStr)] string sPath);

        [DispId(28)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("ENCX.ULONG_PTR")]
        public virtual extern uint Address();
    }

    /// <summary>
    /// VPF counterpart of S57ManagerClass. OpenVenc takes a Library and a chart folder, CloseVenc
    /// takes nothing, and an instance can be passed to VPFCatalogueObserverClass.Register.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("CB25F693-7CB6-11E1-8889-0024E84637BE")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class VPFManagerClass : IVPFManager, VPFManager {

        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OpenVenc([In] [MarshalAs(UnmanagedType.Interface)] Library EncXLibrary, [In] [MarshalAs(UnmanagedType.BStr)] string chartFolder);

        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CloseVenc();

        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RunInstallApplication([In] [MarshalAs(UnmanagedType.BStr)] string pathToApplication);

        [DispId(141)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("ENCX.ULONG_PTR")]
        public virtual extern uint Address();
    }

    /// <summary>
    /// Unlike the manager classes, it has no FCanCreate flag. Beyond enumeration, it declares only
    /// the hidden Address member.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("CB25F697-7CB6-11E1-8889-0024E84637BE")]
    public class VPFIteratorGuideClass : IVPFIteratorGuide, VPFIteratorGuide,  IEnumerable {

        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(EnumeratorToEnumVariantMarshaler))]
        public virtual extern IEnumerator GetEnumerator();

        [DispId(2)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("ENCX.ULONG_PTR")]
        public virtual extern uint Address();
    }

    /// <summary>
    /// Declares nothing but the DISPID_NEWENUM enumerator, so foreach is the only member on the
    /// class itself.
    /// </summary>
    [ComImport]
    [Guid("CB25F69D-7CB6-11E1-8889-0024E84637BE")]
    [ClassInterface(ClassInterfaceType.None)]
    public class VPFIteratorGuide_DatabaseUseClass : IVPFIteratorGuide_DatabaseUse, VPFIteratorGuide_DatabaseUse,  IEnumerable {

        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(EnumeratorToEnumVariantMarshaler))]
        public virtual extern IEnumerator GetEnumerator();
    }

    /// <summary>
    /// Same enumeration-only shape as VPFIteratorGuide_DatabaseUseClass, under its own Guid and
    /// interfaces.
    /// </summary>
    [ComImport]
    [Guid("CB25F69F-7CB6-11E1-8889-0024E84637BE")]
    [ClassInterface(ClassInterfaceType.None)]
    public class VPFIteratorGuide_LibraryUseClass : IVPFIteratorGuide_LibraryUse, VPFIteratorGuide_LibraryUse,  IEnumerable {

        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(EnumeratorToEnumVariantMarshaler))]
        public virtual extern IEnumerator GetEnumerator();
    }

    /// <summary>
    /// Set keyed on VPFFeatureType values, with Add, Remove and Contains. Whether adding a value
    /// twice or removing an absent one fails is decided natively.
    /// </summary>
    [ComImport]
    [Guid("CB25F69B-7CB6-11E1-8889-0024E84637BE")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class VPFFeatureSetClass : IVPFFeatureSet, VPFFeatureSet {

        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Add([In] VPFFeatureType t);

        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([In] VPFFeatureType t);

        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Contains([In] VPFFeatureType t);

        [DispId(4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("ENCX.ULONG_PTR")]
        public virtual extern uint Address();
    }

    /// <summary>
    /// The ComSourceInterfaces string names the source interface in the attribute's null-separated
    /// list form, ending in a double null. The runtime uses it to wire OnChanged handlers to the
    /// native connection point.
    /// </summary>
    [ComImport]
    [Guid("CB25F6A3-7CB6-11E1-8889-0024E84637BE")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfaces("ENCX._IVPFCatalogueObserverEvents\0\0")]
    public class VPFCatalogueObserverClass : IVPFCatalogueObserver, VPFCatalogueObserver, _IVPFCatalogueObserverEvents_Event {

        /// <summary>
        /// Takes the manager as an interface pointer. Unregister takes no argument, so the object
        /// itself keeps track of what it was registered with.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Register([In] [MarshalAs(UnmanagedType.Interface)] VPFManager vpfMgr);

        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Unregister();

        /// <summary>
        /// Extern event: adding a handler subscribes through the connection point named by
        /// ComSourceInterfaces, and removing it unsubscribes.
        /// </summary>
        public virtual extern event _IVPFCatalogueObserverEvents_OnChangedEventHandler OnChanged;
    }

    /// <summary>
    /// Exposes two copy routes, Copy returning the typed WVSDisplaySettings interface and Clone
    /// returning object for ICloneable.
    /// </summary>
    [ComImport]
    [Guid("CB25F685-7CB6-11E1-8889-0024E84637BE")]
    [ClassInterface(ClassInterfaceType.None)]
    public class WVSDisplaySettingsClass : IWVSDisplaySettings, WVSDisplaySettings, ICloneable {

        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern WVSDisplaySettings Copy();

        [DispId(15)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("ENCX.ULONG_PTR")]
        public virtual extern uint Address();

        /// <summary>
        /// Has no DispId. The result is marshaled as a VARIANT (UnmanagedType.Struct) into object,
        /// so callers must cast it, whereas Copy needs no cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Clone();
    }

    /// <summary>
    /// Same copy pair as WVSDisplaySettingsClass, with Copy typed as VPFDisplaySettings.
    /// </summary>
    [ComImport]
    [Guid("CB25F695-7CB6-11E1-8889-0024E84637BE")]
    [ClassInterface(ClassInterfaceType.None)]
    public class VPFDisplaySettingsClass : IVPFDisplaySettings, VPFDisplaySettings, ICloneable {

        [DispId(31)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern VPFDisplaySettings Copy();

        [DispId(41)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("ENCX.ULONG_PTR")]
        public virtual extern uint Address();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Clone();
    }

    /// <summary>
    /// The values are explicit and not contiguous, and PD_AIO at 80 is declared after members up to
    /// 117. Code must therefore not rely on declaration order or on a range check between the first
    /// and last member. PD_Unknown is 0, the default of an unset field.
    /// </summary>
    public enum S57Product {
        PD_Unknown,
        PD_ENC = 1,
        PD_IENC = 10,
        PD_PENC = 20,
        PD_WVS = 25,
        PD_MFF = 51,
        PD_RAL = 52,
        PD_LBO = 53,
        PD_CLB = 54,
        PD_ESB = 55,
        PD_SBO = 56,
        PD_AMLV3_GEN = 57,
        PD_AMLV3_LND = 101,
        PD_AMLV3_NCD = 102,
        PD_AMLV3_SED = 103,
        PD_AMLV3_CLB = 104,
        PD_AMLV3_MMA = 105,
        PD_AMLV3_MTD = 106,
        PD_AMLV3_TSB = 107,
        PD_AMLV3_FAI = 108,
        PD_AMLV3_CFI = 109,
        PD_AMLV3_MFI = 110,
        PD_AMLV3_PEA = 111,
        PD_AMLV3_QRT = 112,
        PD_AMLV3_SBO = 113,
        PD_AMLV3_LBO = 114,
        PD_AMLV3_AMP = 115,
        PD_AMLV3_ICE = 116,
        PD_AMLV3_MNI = 117,
        PD_AIO = 80,
        PD_BENC = 200
    }

    /// <summary>
    /// Implicit values run 0 to 3 in declaration order, so FT_Node is the default of an unset
    /// field.
    /// </summary>
    public enum VPFFeatureType {
        FT_Node,
        FT_Text,
        FT_Edge,
        FT_Face
    }

    /// <summary>
    /// Grid_UTM is 0 and Grid_MGRS is 2, so 1 has no name. For example, Enum.IsDefined on 1 returns
    /// false, while a cast of 1 still compiles.
    /// </summary>
    public enum UniversalGridType {
        Grid_UTM,
        Grid_MGRS = 2
    }

    /// <summary>
    /// SBU_Kilometres is 0, so an unset field defaults to kilometres.
    /// </summary>
    public enum ScaleBarUnits {
        SBU_Kilometres,
        SBU_NauticalMiles
    }

    /// <summary>
    /// Values run 0 to 2, with S57Projection_Cylindrical as the default of an unset field.
    /// </summary>
    public enum S57Projection {
        S57Projection_Cylindrical,
        S57Projection_Mercator,
        S57Projection_PolarStereographic
    }

    /// <summary>
    /// Dispatch-only source interface, hidden in the type library. Its single OnChanged method is
    /// what the delegate of the same name below matches.
    /// </summary>
    [ComImport]
    [Guid("CB25F658-7CB6-11E1-8889-0024E84637BE")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _IRasCatalogueObserverEvents {

        /// <summary>
        /// Takes no arguments, so a handler learns only that a change happened and must query for
        /// details itself.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnChanged();
    }

    /// <summary>
    /// Dispatch-only source interface with a single argument-less notification.
    /// </summary>
    [ComImport]
    [Guid("CB25F654-7CB6-11E1-8889-0024E84637BE")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _IDongleObserverEvents {

        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnDongleChangeEvt();
    }

    /// <summary>
    /// Matches OnDongleChangeEvt's void, argument-less signature. ComVisible(false) keeps the
    /// delegate out of what COM sees.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IDongleObserverEvents_OnDongleChangeEvtEventHandler();
    /// <summary>
    /// Matches _IRasCatalogueObserverEvents.OnChanged. Like the delegate above, it is hidden from
    /// COM by ComVisible(false).
    /// </summary>
    [ComVisible(false)]
    public delegate void _IRasCatalogueObserverEvents_OnChangedEventHandler();
}
