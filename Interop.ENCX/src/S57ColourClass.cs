namespace ENCX {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// COM coclass proxy; each extern method forwards to the registered component, so the Guid must
    /// match the registered class or creation fails.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("CB25F60D-7CB6-11E1-8889-0024E84637BE")]
    [ComImport()]
    public class S57ColourClass : IS57Colour, S57Colour {
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Construct([In()] [MarshalAs(UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// The TypeLibFunc flags mark this hidden and restricted. The ULONG_PTR return is declared as
        /// uint, a 32-bit value.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [return: ComAliasName("ENCX.ULONG_PTR")]
        public virtual extern uint Address();
    }
}
