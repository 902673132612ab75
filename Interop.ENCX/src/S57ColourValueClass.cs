/*
 * Wraps a creatable COM colour-value object. Each call is forwarded by the runtime to the
 * unmanaged implementation, and no managed code runs behind it.
 */
namespace ENCX {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("CB25F610-7CB6-11E1-8889-0024E84637BE")]
    [ComImport()]
    public class S57ColourValueClass : IS57ColourValue, S57ColourValue {
        
        /// <summary>
        /// Construct pairs an S57Colour with three packed rgb values, one each for day, twilight
        /// and night, all passed to COM as uints.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Construct([In()] [MarshalAs(UnmanagedType.Interface)] S57Colour pColour, uint rgbDay, uint rgbTwilight, uint rgbNight);
        
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [return: ComAliasName("ENCX.ULONG_PTR")]
        public virtual extern uint Address();
    }
}
