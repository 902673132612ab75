namespace ManageENC {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The manager's interface, its events and its class. Only the type library GUID in
    /// ManageENCEvents.cs is known; the interface and class GUIDs here were made up once and must
    /// not change.
    /// </summary>
    [ComImport]
    [Guid("ccc7a491-8ce2-44f5-8a80-49f8c67be390")]
    [TypeIdentifier("149558f3-167a-4a68-8b7a-e53933baa445", "ManageENC.IManager")]
    public interface IManager {
        /// <summary>
        /// Starts installing one cell file and returns at once; Busy stays true until it is done.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void InstallCellFile([In, MarshalAs(UnmanagedType.BStr)] string sPath, [In] bool bOption);

        [DispId(2)]
        bool Busy {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }

    [ComVisible(false)]
    public interface _IManagerEvents_Event {
        event _IManagerEvents_OnMessageEventHandler OnMessage;
        event _IManagerEvents_OnFinishedEventHandler OnFinished;
        event _IManagerEvents_OnProgressEventHandler OnProgress;
    }

    [ComImport]
    [Guid("ccc7a491-8ce2-44f5-8a80-49f8c67be390")]
    [CoClass(typeof(ManagerClass))]
    [TypeIdentifier("149558f3-167a-4a68-8b7a-e53933baa445", "ManageENC.Manager")]
    public interface Manager : IManager, _IManagerEvents_Event {
    }

    [ComImport]
    [Guid("7d2273e7-3ac9-44ec-b588-1327e85d383c")]
    [ClassInterface(ClassInterfaceType.None)]
    public class ManagerClass : IManager, Manager, _IManagerEvents_Event {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InstallCellFile([In, MarshalAs(UnmanagedType.BStr)] string sPath, [In] bool bOption);

        [DispId(2)]
        public virtual extern bool Busy {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        public virtual extern event _IManagerEvents_OnMessageEventHandler OnMessage;
        public virtual extern event _IManagerEvents_OnFinishedEventHandler OnFinished;
        public virtual extern event _IManagerEvents_OnProgressEventHandler OnProgress;
    }
}
