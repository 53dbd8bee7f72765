/*
 * Declares the COM interop surface of the ELAMILib component so that managed code can drive it
 * through late-bound IDispatch calls. IElami is the interface the caller invokes. Each of its
 * members is matched to the COM object by DispId, and every string crosses as a BStr. IElamiEvents
 * is the dispatch interface the component calls back on, and the four delegate types repeat its
 * parameter lists one to one. Nothing here holds state: all behaviour lives in the COM object
 * these declarations bind to.
 */
namespace ELAMILib {
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// SendTypeValue
    /// </summary>
    public enum SendTypeValue {
        
        /// <summary>
        /// These explicit values are what cross the COM boundary, so they must not be renumbered.
        /// Because SendSync is 0, it is also the value of default(SendTypeValue).
        /// </summary>
        SendSync = 0,
        
        SendAsync = 1,
    }
    
    /// <summary>
    /// ReleaseInfo
    /// </summary>
    public enum ReleaseInfo {
        
        /// <summary>
        /// Numbering starts at 1, so default(ReleaseInfo), which is 0, names no member. Pass
        /// ClientRelease or ServerRelease explicitly to GetReleaseInfo.
        /// </summary>
        ClientRelease = 1,
        
        /// <summary>
        /// The number 2, not the name, is what the component receives.
        /// </summary>
        ServerRelease = 2,
    }

    /// <summary>
    /// IElami
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("1339E144-0444-11D6-B69A-0002B3286B4A")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IElami {
        
        /// <summary>
        /// Calls reach the component through IDispatch::Invoke using these DispIds, so each number
        /// must match the one in the registered type library. Member order does not affect
        /// dispatch, but the numbers do. Mode is an ActivationType value passed in only.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Initialize([System.Runtime.InteropServices.In()] ELAMILib.ActivationType Mode);
        
        /// <summary>
        /// Like the other int-returning members, the outcome is a plain int that the caller has to
        /// check. Nothing in these declarations turns it into an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Release([System.Runtime.InteropServices.In()] int ModuleReference);
        
        /// <summary>
        /// The string is passed by reference as a BStr but marked [In], so marshaling is declared
        /// one-way into the call. The by-reference strings of GetFileFromOUTFolder, SendCommand and
        /// DirectIO carry no [In].
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Execute([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In()] ref string exchangeFile);
        
        /// <summary>
        /// ErrorCode goes in by value, and the BStr result comes back as a managed string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string GetErrorDescription([System.Runtime.InteropServices.In()] int ErrorCode);
        
        /// <summary>
        /// Continue is an int rather than a bool, so the component, not this declaration, decides
        /// which values count as true.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int ResumeJob([System.Runtime.InteropServices.In()] int JobID, [System.Runtime.InteropServices.In()] int Continue);
        
        /// <summary>
        /// JobID is the only input, and the job's state comes back as the int result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetJobStatus([System.Runtime.InteropServices.In()] int JobID);
        
        /// <summary>
        /// fileName is declared [In], the same way as exchangeFile in Execute.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int SendFileToINFolder([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In()] ref string fileName);
        
        /// <summary>
        /// Neither string is marked [In], so fileIN and fileOUT are marshaled both ways. After the
        /// call, the caller's variables can hold values the component wrote.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetFileFromOUTFolder([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string fileIN, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string fileOUT);
        
        /// <summary>
        /// This member takes no parameters. DispId 15, not the member name, is what the component
        /// binds to.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int LockPeriphericals();
        
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int UnlockPeriphericals();
        
        /// <summary>
        /// CmdString and ExtraInfo are both by-reference BStrs without [In], so either one can come
        /// back changed. NotifyCommand on the events interface also carries an ExtraInfo by
        /// reference.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int SendCommand([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string CmdString, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string ExtraInfo);
        
        /// <summary>
        /// BeginWorkSession and EndWorkSession take no arguments and report only through their int
        /// results.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int BeginWorkSession();
        
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int EndWorkSession();
        
        /// <summary>
        /// ELAString is by reference without [In], marshaled two-way like the strings of
        /// SendCommand.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int DirectIO([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string ELAString);
        
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int RemoveAllJob();
        
        /// <summary>
        /// The result is an IDispatch pointer wrapped as object. Its members can only be reached by
        /// late binding, for example through dynamic or reflection.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object GetReleaseInfo(ELAMILib.ReleaseInfo AppInfo);
        
        /// <summary>
        /// RemoteServerName is a by-reference BStr with no [In], so the component may write a value
        /// back into it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int SetCurrentServerName([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string RemoteServerName);
        
        /// <summary>
        /// The port goes by value as a plain int with no range check here. A value outside 0 to
        /// 65535 reaches the component unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int SetCurrentServerPort(int ServerPort);
        
        /// <summary>
        /// This returns an int rather than a bool, and the meaning of its values is set by the
        /// component.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int IsEcrConnected();
        
        /// <summary>
        /// -552 is the standard DISPID_ABOUTBOX used by ActiveX controls. This is the only IElami
        /// member without a result value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-552)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AboutBox();
    }

    /// <summary>
    /// IElamiEvents
    /// </summary>
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.GuidAttribute("1339E145-0444-11D6-B69A-0002B3286B4A")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IElamiEvents {
        
        /// <summary>
        /// The component calls these methods on a sink that implements IElamiEvents, selecting each
        /// by DispId 1 to 4. Unlike IElami, this interface is not flagged hidden in the type
        /// library.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void NotifyJob(int JobID, int JobCode);
        
        /// <summary>
        /// This has the same shape as NotifyJob: a job id followed by an int code.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void NotifyError(int JobID, int ErrorCode);
        
        /// <summary>
        /// Data arrives by reference, so a handler can assign a new string, which is marshaled back
        /// as a by-reference BStr.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void NotifyInputEvent(int ControlSource, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string Data);
        
        /// <summary>
        /// ExtraInfo is by reference here too, mirroring the ExtraInfo argument of SendCommand.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void NotifyCommand(int CmdID, int CmdError, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string ExtraInfo);
    }
    
    /// <summary>
    /// ComVisible(false) keeps these delegate types out of COM export. Each one repeats the
    /// parameter list of the IElamiEvents method it is named after, so a handler takes exactly the
    /// arguments that method receives.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IElamiEvents_NotifyCommandEventHandler(int CmdID, int CmdError, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string ExtraInfo);
    
    /// <summary>
    /// The two ints are passed by value, matching NotifyError.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IElamiEvents_NotifyErrorEventHandler(int JobID, int ErrorCode);

    /// <summary>
    /// The ref string with BStr marshaling matches NotifyInputEvent, so a handler bound through
    /// this type can also replace Data.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IElamiEvents_NotifyInputEventEventHandler(int ControlSource, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string Data);
    
    /// <summary>
    /// This matches NotifyJob's two by-value ints, in the same order.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IElamiEvents_NotifyJobEventHandler(int JobID, int JobCode);
}
