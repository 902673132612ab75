/*
 * Wraps a creatable COM feature identifier. It is built either from its parts by Construct or from
 * text by FromString, and ToString gives its text form.
 */
namespace ENCX {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("CB25F604-7CB6-11E1-8889-0024E84637BE")]
    [ComImport()]
    public class S57FeatureIdentifierClass : IS57FeatureIdentifier, S57FeatureIdentifier {
        
        /// <summary>
        /// Declared virtual without override, so it hides Object.ToString. A call made through an
        /// object-typed reference runs Object.ToString, not this COM method.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ToString();
        
        /// <summary>
        /// Agency and FIDS are 16-bit shorts and FIDN is a 32-bit int, so wider values must be cast
        /// down by the caller before the call.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Construct([In()] short Agency, [In()] int FIDN, [In()] short FIDS, [In()] [MarshalAs(UnmanagedType.Interface)] S57CellIdentifier piCellID);
        
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void FromString([In()] [MarshalAs(UnmanagedType.BStr)] string val);
        
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [return: ComAliasName("ENCX.ULONG_PTR")]
        public virtual extern uint Address();
    }
}
