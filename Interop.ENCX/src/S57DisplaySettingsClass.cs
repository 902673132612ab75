/*
 * Wraps the COM display-settings object that S57Draw.DisplaySettings returns, and the type library
 * does not flag it creatable. Each setting is read or written on the unmanaged object one call at
 * a time: the safety contour, text groups, viewing groups, per-class scamin and XML merges. Copy
 * returns a typed S57DisplaySettings, while Clone serves ICloneable and returns the object form.
 */
namespace ENCX {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("CB25F609-7CB6-11E1-8889-0024E84637BE")]
    [ComImport()]
    public class S57DisplaySettingsClass : IS57DisplaySettings, S57DisplaySettings, ICloneable {
        
        /// <summary>
        /// A depth in metres held as a double. The get and the set each make a separate call into
        /// COM.
        /// </summary>
        [DispId(5)]
        public virtual extern double SafetyContourMetres {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        /// <summary>
        /// get_TextGroup and set_TextGroup share DispId 14, so they are the two halves of one
        /// indexed COM property keyed by ID. They appear as methods because C# cannot declare a
        /// named property that takes a parameter.
        /// </summary>
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        virtual public extern bool get_TextGroup([In()] int ID);
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        virtual public extern void set_TextGroup([In()] int ID, [In()] bool pVal);
        
        /// <summary>
        /// Applies one bShow flag to the viewing groups from start to End. COM decides whether End
        /// is inclusive.
        /// </summary>
        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetViewingGroupRange([In()] int start, [In()] int End, [In()] bool bShow);
        
        /// <summary>
        /// Scamin is stored per object class, and ScaminForObjectClass reads it back when given the
        /// same class.
        /// </summary>
        [DispId(28)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetScaminForObjectClass([In()] [MarshalAs(UnmanagedType.Interface)] S57ObjectClass cr, [In()] int scamin);
        
        [DispId(29)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int ScaminForObjectClass([In()] [MarshalAs(UnmanagedType.Interface)] S57ObjectClass cr);
        
        [DispId(31)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern S57DisplaySettings Copy();
        
        /// <summary>
        /// The XML arrives at COM as a BSTR and is merged into the current settings rather than
        /// replacing them.
        /// </summary>
        [DispId(35)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void MergeXML([In()] [MarshalAs(UnmanagedType.BStr)] string XML);
        
        [DispId(41)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [return: ComAliasName("ENCX.ULONG_PTR")]
        public virtual extern uint Address();
        
        /// <summary>
        /// Carries no DispId and returns a VARIANT as object, so callers must cast the result to
        /// use it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Clone();
    }
}
