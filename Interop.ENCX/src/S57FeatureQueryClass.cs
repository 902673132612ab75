/*
 * Wraps a creatable COM feature query. Construct binds it to a manager and a cell identifier.
 * Three setters then add filters: by geographic rectangle, by feature identifiers and by object
 * classes. No member here returns results, so nothing in this class reads the query back.
 */
namespace ENCX {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("CB25F606-7CB6-11E1-8889-0024E84637BE")]
    [ComImport()]
    public class S57FeatureQueryClass : IS57FeatureQuery, S57FeatureQuery {
        
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Construct([In()] [MarshalAs(UnmanagedType.Interface)] S57Manager manager, [In()] [MarshalAs(UnmanagedType.Interface)] S57CellIdentifier cellId);
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetAreaFilter([In()] [MarshalAs(UnmanagedType.Interface)] GeoRect rect);
        
        /// <summary>
        /// bInclude is passed to COM along with the list, and SetObjectFilter takes the same kind
        /// of flag for its object-class collection.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetFeatureFilter([In()] [MarshalAs(UnmanagedType.Interface)] S57FeatureIdentifiers featureIds, [In()] bool bInclude);
        
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetObjectFilter([In()] [MarshalAs(UnmanagedType.Interface)] S57ObjectClassCollection ObjectClassCollection, [In()] bool bInclude);
    }
}
