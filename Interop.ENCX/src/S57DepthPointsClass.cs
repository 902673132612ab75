namespace ENCX {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Collections;
    
    
    /// <summary>
    /// Read-only COM collection of depth points. Only enumeration is exposed.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("CB25F670-7CB6-11E1-8889-0024E84637BE")]
    [ComImport()]
    public class S57DepthPointsClass : IS57DepthPoints, S57DepthPoints, IEnumerable {
        
        /// <summary>
        /// Exposes COM DispId -4 as an IEnumerator through the custom marshaler, which makes
        /// foreach work.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler,  MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
    }
}
