/*
 * Declares the delegate types for the manager's three events: a finish with no data, a text
 * message, and a progress report with two integers and a description.
 */
namespace ManageENC {
    /// <summary>
    /// TypeIdentifier marks these as embedded interop types, so the runtime matches them by this
    /// identifier and name with the same types declared elsewhere.
    /// </summary>
    [System.Runtime.InteropServices.TypeIdentifier("149558f3-167a-4a68-8b7a-e53933baa445", "ManageENC._IManagerEvents_OnFinishedEventHandler")]
    public delegate void _IManagerEvents_OnFinishedEventHandler();
    [System.Runtime.InteropServices.TypeIdentifier("149558f3-167a-4a68-8b7a-e53933baa445", "ManageENC._IManagerEvents_OnMessageEventHandler")]
    public delegate void _IManagerEvents_OnMessageEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sInfo);
    [System.Runtime.InteropServices.TypeIdentifier("149558f3-167a-4a68-8b7a-e53933baa445", "ManageENC._IManagerEvents_OnProgressEventHandler")]
    public delegate void _IManagerEvents_OnProgressEventHandler(int nProgress, int nOverall, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sDescription);
}
