/*
 * Binds a COM component into .NET so that its methods can be called and its four callbacks can be
 * handled as ordinary events. ELAMIClass and IELAMInfo declare methods that the runtime forwards
 * to the COM object by dispatch id. IElamiEvents_Event is linked by attribute to
 * IElamiEvents_EventProvider. The runtime builds that provider over the COM object the first time
 * a handler is attached. Each subscription makes one IElamiEvents_SinkHelper, advises it on the
 * object's IElamiEvents connection point and stores the delegate in it, so the COM callback
 * reaches the handler through the sink. The provider's connection point and helper list are shared
 * by all four events and guarded by lock(this). The enums give names to integer arguments and
 * results.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.CompilerServices;
namespace ELAMILib
{
    /// <summary>
    /// Receives the IElamiEvents callbacks from the COM object. Each of the four methods forwards
    /// only when its own delegate field is set. The provider fills exactly one field per helper, so
    /// an event reaches a helper's handler only if that helper was made for that event, and the
    /// other three calls do nothing. ClassInterfaceType.None makes COM see only the interfaces the
    /// class implements.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IElamiEvents_SinkHelper : IElamiEvents
    {
        /// <summary>
        /// JobID and JobCode pass through unchanged. The null check lets a helper made for another
        /// event ignore this call, including a call that arrives after Advise but before the
        /// provider has stored the delegate.
        /// </summary>
        public void NotifyJob(int JobID, int JobCode)
        {
            if ((m_NotifyJobDelegate != null))
            {
                m_NotifyJobDelegate(JobID, JobCode);
            }
        }
        public void NotifyError(int JobID, int ErrorCode)
        {
            if ((m_NotifyErrorDelegate != null))
            {
                m_NotifyErrorDelegate(JobID, ErrorCode);
            }
        }
        /// <summary>
        /// Data is passed on by reference, so whatever string the handler assigns is what this
        /// method's caller sees when the call returns.
        /// </summary>
        public void NotifyInputEvent(int ControlSource, ref string Data)
        {
            if ((m_NotifyInputEventDelegate != null))
            {
                m_NotifyInputEventDelegate(ControlSource, ref Data);
            }
        }
        /// <summary>
        /// ExtraInfo behaves the same way: the handler may replace it, and the new value flows back
        /// to this method's caller.
        /// </summary>
        public void NotifyCommand(int CmdID, int CmdError, ref string ExtraInfo)
        {
            if ((m_NotifyCommandDelegate != null))
            {
                m_NotifyCommandDelegate(CmdID, CmdError, ref ExtraInfo);
            }
        }
        /// <summary>
        /// These fields are public so the provider can assign them after Advise. Only one of the
        /// four is ever set on a given helper.
        /// </summary>
        public IElamiEvents_NotifyJobEventHandler m_NotifyJobDelegate;
        public IElamiEvents_NotifyErrorEventHandler m_NotifyErrorDelegate;
        public IElamiEvents_NotifyInputEventEventHandler m_NotifyInputEventDelegate;
        public IElamiEvents_NotifyCommandEventHandler m_NotifyCommandDelegate;
        /// <summary>
        /// Written by IConnectionPoint.Advise and read back by Unadvise. It stays 0 until Advise
        /// succeeds.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Internal, so only this assembly creates helpers. A new helper starts with cookie 0 and
        /// no delegate and forwards nothing until the provider sets a field.
        /// </summary>
        internal IElamiEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_NotifyJobDelegate = null;
            this.m_NotifyErrorDelegate = null;
            this.m_NotifyInputEventDelegate = null;
            this.m_NotifyCommandDelegate = null;
        }
    }

    //This is the class that does the actual connections and disconnections to the COM object
    internal sealed class IElamiEvents_EventProvider : IElamiEvents_Event, IDisposable
    {
        /// <summary>
        /// Init runs lazily from the first add, under the caller's lock, and again after the last
        /// handler is removed. It asks the container for the connection point of IElamiEvents
        /// and starts a fresh helper list.
        /// </summary>
        private void Init()
        {
            System.Guid tmpIID = typeof(IElamiEvents).GUID;
            // The out argument assigns m_ConnectionPoint directly. This ComTypes method returns
            // void, so a failing HRESULT surfaces as an exception, m_ConnectionPoint stays null,
            // and the next add tries Init again.
            m_ConnectionPointContainer.FindConnectionPoint(ref tmpIID, out this.m_ConnectionPoint);
            // Any previous list was already dropped when the last handler was removed, so helpers
            // that were unadvised earlier are never reused.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        public void add_NotifyJob(IElamiEvents_NotifyJobEventHandler NotifyJobDelegate)
        {
            lock (this)
            {
                // A null connection point means either that nothing has subscribed yet or that the
                // last handler was removed. Both cases need Init.
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                IElamiEvents_SinkHelper tmpSinkHelper = new IElamiEvents_SinkHelper();
                // Each handler gets its own sink and its own Advise cookie. The COM object
                // therefore calls every sink once per event, and each sink forwards only to its
                // one non-null delegate. The cookie is stored on the helper because Unadvise needs
                // exactly this value to detach that one sink.
                m_ConnectionPoint.Advise(tmpSinkHelper, out tmpSinkHelper.m_dwCookie);
                // The delegate is set only after Advise returns. If Advise throws, nothing is
                // added to the list and no handler is recorded.
                tmpSinkHelper.m_NotifyJobDelegate = NotifyJobDelegate;
                // The list keeps subscription order, and every remove method and the finalizer
                // scan it in that order.
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }
        public void remove_NotifyJob(IElamiEvents_NotifyJobEventHandler NotifyJobDelegate)
        {
            lock (this)
            {
                if ((m_aEventSinkHelpers != null))
                {
                    // The count is taken before removal, so a value of 1 later means this helper
                    // was the only one left.
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < cnt); i = (i + 1))
                    {
                        IElamiEvents_SinkHelper tmpSinkHelper = ((IElamiEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        // Delegate Equals compares the target and the method. If the same handler
                        // is added twice, two helpers exist, and one remove detaches only the
                        // first match. Example: add h twice, remove h once, and h is still called
                        // once per NotifyJob.
                        if (((tmpSinkHelper.m_NotifyJobDelegate != null) && tmpSinkHelper.m_NotifyJobDelegate.Equals(NotifyJobDelegate)))
                        {
                            // The loop breaks right after RemoveAt, so the shift in indices never
                            // skips an entry. If no helper matches, nothing changes.
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            // Returning both fields to null restores the starting state, so the
                            // next add of any event calls Init again. With cnt 3, removing one
                            // helper keeps the connection point open.
                            if ((cnt == 1))
                            {
                                // ReleaseComObject drops this runtime callable wrapper's reference
                                // to the connection point object.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        public void add_NotifyError(IElamiEvents_NotifyErrorEventHandler NotifyErrorDelegate)
        {
            lock (this)
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                IElamiEvents_SinkHelper tmpSinkHelper = new IElamiEvents_SinkHelper();
                m_ConnectionPoint.Advise(tmpSinkHelper, out tmpSinkHelper.m_dwCookie);
                // Only the error field is set. This helper is advised for all four callbacks but
                // forwards NotifyError alone.
                tmpSinkHelper.m_NotifyErrorDelegate = NotifyErrorDelegate;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }
        public void remove_NotifyError(IElamiEvents_NotifyErrorEventHandler NotifyErrorDelegate)
        {
            lock (this)
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < cnt); i = (i + 1))
                    {
                        IElamiEvents_SinkHelper tmpSinkHelper = ((IElamiEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        // Helpers for all four events share one list, and this test skips every
                        // helper whose NotifyError field is empty.
                        if (((tmpSinkHelper.m_NotifyErrorDelegate != null) && tmpSinkHelper.m_NotifyErrorDelegate.Equals(NotifyErrorDelegate)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            // cnt counts helpers of every event type. Removing the last
                            // NotifyError handler while one NotifyJob handler remains gives cnt 2,
                            // so the connection point stays open.
                            if ((cnt == 1))
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        public void add_NotifyInputEvent(IElamiEvents_NotifyInputEventEventHandler NotifyInputEventDelegate)
        {
            lock (this)
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                IElamiEvents_SinkHelper tmpSinkHelper = new IElamiEvents_SinkHelper();
                m_ConnectionPoint.Advise(tmpSinkHelper, out tmpSinkHelper.m_dwCookie);
                // The delegate receives Data by reference through the helper's NotifyInputEvent.
                tmpSinkHelper.m_NotifyInputEventDelegate = NotifyInputEventDelegate;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }
        public void remove_NotifyInputEvent(IElamiEvents_NotifyInputEventEventHandler NotifyInputEventDelegate)
        {
            lock (this)
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < cnt); i = (i + 1))
                    {
                        IElamiEvents_SinkHelper tmpSinkHelper = ((IElamiEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        // The removal mirrors add_NotifyInputEvent: it detaches the first helper
                        // whose input delegate equals the argument.
                        if (((tmpSinkHelper.m_NotifyInputEventDelegate != null) && tmpSinkHelper.m_NotifyInputEventDelegate.Equals(NotifyInputEventDelegate)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if ((cnt == 1))
                            {
                                // This runs only when the helper being removed was the last of any
                                // kind.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        public void add_NotifyCommand(IElamiEvents_NotifyCommandEventHandler NotifyCommandDelegate)
        {
            lock (this)
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                IElamiEvents_SinkHelper tmpSinkHelper = new IElamiEvents_SinkHelper();
                m_ConnectionPoint.Advise(tmpSinkHelper, out tmpSinkHelper.m_dwCookie);
                // The handler is reached through the helper's NotifyCommand, which passes
                // ExtraInfo by reference.
                tmpSinkHelper.m_NotifyCommandDelegate = NotifyCommandDelegate;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }
        public void remove_NotifyCommand(IElamiEvents_NotifyCommandEventHandler NotifyCommandDelegate)
        {
            lock (this)
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < cnt); i = (i + 1))
                    {
                        IElamiEvents_SinkHelper tmpSinkHelper = ((IElamiEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        // A remove made before any add finds the list null and does nothing.
                        if (((tmpSinkHelper.m_NotifyCommandDelegate != null) && tmpSinkHelper.m_NotifyCommandDelegate.Equals(NotifyCommandDelegate)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if ((cnt == 1))
                            {
                                // After this the provider holds no connection point until the next
                                // add calls Init.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// The cast queries the passed object for IConnectionPointContainer. An object without it
        /// throws InvalidCastException here, before any subscription.
        /// </summary>
        public IElamiEvents_EventProvider(object ConnectionPointContainer)
        {
            this.m_ConnectionPointContainer = ((IConnectionPointContainer)(ConnectionPointContainer));
        }
        /// <summary>
        /// Kept for the provider's lifetime so Init can look up the connection point again after a
        /// full release.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Null until the first add and again after the last remove. It is non-null exactly when
        /// m_ConnectionPoint is.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null marks the unsubscribed state that every add method tests.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Dispose invokes this type's Finalize through reflection and then suppresses finalization
        /// so it cannot run a second time.
        /// </summary>
        public void Dispose()
        {
            // A C# destructor is the non-public instance Finalize method, which is why the lookup
            // uses NonPublic with no parameters.
            typeof(IElamiEvents_EventProvider).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, System.Type.EmptyTypes, null).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Under the provider's lock this unadvises every sink still held and releases the
        /// connection point. Being a finalizer, it lets no exception out.
        /// </summary>
        ~IElamiEvents_EventProvider()
        {
            lock (this)
            {
                try
                {
                    // A non-null connection point implies Init ran and the list exists, because
                    // the two fields are set and cleared together.
                    if ((m_ConnectionPoint != null))
                    {
                        int cnt = m_aEventSinkHelpers.Count;
                        for (int i = 0; (i < cnt); i = (i + 1))
                        {
                            IElamiEvents_SinkHelper tmpSinkHelper = ((IElamiEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            // Each stored cookie detaches the one sink it was issued for.
                            m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                        }
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    }
                }
                catch (System.Exception)
                {
                }
            }
        }
        /// <summary>
        /// Explicit event implementations route += and -= on IElamiEvents_Event into the add and
        /// remove methods above.
        /// </summary>
        event IElamiEvents_NotifyJobEventHandler IElamiEvents_Event.NotifyJob
        {
            add { add_NotifyJob(value); }
            remove { remove_NotifyJob(value); }
        }
        event IElamiEvents_NotifyErrorEventHandler IElamiEvents_Event.NotifyError
        {
            add { add_NotifyError(value); }
            remove { remove_NotifyError(value); }
        }
        event IElamiEvents_NotifyInputEventEventHandler IElamiEvents_Event.NotifyInputEvent
        {
            add { add_NotifyInputEvent(value); }
            remove { remove_NotifyInputEvent(value); }
        }
        event IElamiEvents_NotifyCommandEventHandler IElamiEvents_Event.NotifyCommand
        {
            add { add_NotifyCommand(value); }
            remove { remove_NotifyCommand(value); }
        }
    }

    /// <summary>
    /// ComEventInterface names the source interface and the provider type, which is how the runtime
    /// finds IElamiEvents_EventProvider when a handler is attached.
    /// </summary>
    [ComEventInterface(typeof(IElamiEvents), typeof(IElamiEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IElamiEvents_Event
    {
        event IElamiEvents_NotifyJobEventHandler NotifyJob;
        event IElamiEvents_NotifyErrorEventHandler NotifyError;
        event IElamiEvents_NotifyInputEventEventHandler NotifyInputEvent;
        event IElamiEvents_NotifyCommandEventHandler NotifyCommand;
    }

    /// <summary>
    /// CoClass lets C# code write new ELAMI(), which creates an ELAMIClass instance.
    /// </summary>
    [Guid("1339E144-0444-11D6-B69A-0002B3286B4A")]
    [CoClass(typeof(ELAMIClass))]
    [ComImport()]
    public interface ELAMI : IElami, IElamiEvents_Event
    {
    }
    /// <summary>
    /// ComSourceInterfaces names IElamiEvents as the event source. The string's null characters
    /// separate and end the list.
    /// </summary>
    [Guid("1339E146-0444-11D6-B69A-0002B3286B4A")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [ComSourceInterfaces("ELAMILib.IElamiEvents\0\0")]
    [ComImport()]
    public class ELAMIClass : IElami, ELAMI, IElamiEvents_Event
    {
        /// <summary>
        /// PreserveSig hands the int result back as the COM method returned it, rather than mapping
        /// it to an exception.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int Initialize([In()] ActivationType Mode);

        [DispId(8)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int Release([In()] int ModuleReference);

        /// <summary>
        /// BStr by ref marshals the string in both directions, so the callee may return a replaced
        /// value.
        /// </summary>
        [DispId(9)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int Execute([In()] [MarshalAs(UnmanagedType.BStr)] ref string exchangeFile);

        /// <summary>
        /// The returned BSTR becomes a managed string.
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetErrorDescription([In()] int ErrorCode);

        [DispId(11)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int ResumeJob([In()] int JobID, [In()] int Continue);

        [DispId(12)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetJobStatus([In()] int JobID);

        [DispId(13)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SendFileToINFolder([In()] [MarshalAs(UnmanagedType.BStr)] ref string fileName);

        /// <summary>
        /// Both paths are BStr by ref, so either may be changed by the callee.
        /// </summary>
        [DispId(14)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetFileFromOUTFolder([MarshalAs(UnmanagedType.BStr)] ref string fileIN, [MarshalAs(UnmanagedType.BStr)] ref string fileOUT);

        [DispId(15)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int LockPeriphericals();

        [DispId(16)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int UnlockPeriphericals();

        /// <summary>
        /// CmdString and ExtraInfo are both passed by reference and may come back changed.
        /// </summary>
        [DispId(17)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SendCommand([MarshalAs(UnmanagedType.BStr)] ref string CmdString, [MarshalAs(UnmanagedType.BStr)] ref string ExtraInfo);

        [DispId(18)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int BeginWorkSession();

        [DispId(19)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int EndWorkSession();

        [DispId(20)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DirectIO([MarshalAs(UnmanagedType.BStr)] ref string ELAString);

        [DispId(21)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int RemoveAllJob();

        /// <summary>
        /// The result is marshaled as an IDispatch object. Its members are not declared here.
        /// </summary>
        [DispId(22)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetReleaseInfo(ReleaseInfo AppInfo);

        [DispId(23)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SetCurrentServerName([MarshalAs(UnmanagedType.BStr)] ref string RemoteServerName);

        [DispId(24)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SetCurrentServerPort(int ServerPort);

        [DispId(25)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int IsEcrConnected();

        /// <summary>
        /// -552 is the standard dispatch id for an About box.
        /// </summary>
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void AboutBox();

        /// <summary>
        /// Attaching to these events goes through the event provider above.
        /// </summary>
        public virtual extern event IElamiEvents_NotifyJobEventHandler NotifyJob;
        public virtual extern event IElamiEvents_NotifyErrorEventHandler NotifyError;
        public virtual extern event IElamiEvents_NotifyInputEventEventHandler NotifyInputEvent;
        public virtual extern event IElamiEvents_NotifyCommandEventHandler NotifyCommand;
    }

    /// <summary>
    /// A dispatch-only interface, so calls are made through IDispatch using DispId 4.
    /// </summary>
    [Guid("3567A841-CF9B-11D6-B773-0002B3286B4A")]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IELAMInfo
    {
        /// <summary>
        /// The object argument is passed as IDispatch, and the result maps onto CompareType.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        CompareType CompareRelease([MarshalAs(UnmanagedType.IDispatch)] object ObjRelease);
    }

    /// <summary>
    /// The same GUID as IELAMInfo. CoClass lets new ELAMInfo() create an ELAMInfoClass.
    /// </summary>
    [Guid("3567A841-CF9B-11D6-B773-0002B3286B4A")]
    [CoClass(typeof(ELAMInfoClass))]
    [ComImport()]
    public interface ELAMInfo : IELAMInfo
    {
    }

    /// <summary>
    /// Creatable coclass whose only member forwards to CompareRelease on the COM object.
    /// </summary>
    [Guid("3567A843-CF9B-11D6-B773-0002B3286B4A")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class ELAMInfoClass : IELAMInfo, ELAMInfo
    {
        [DispId(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern CompareType CompareRelease([MarshalAs(UnmanagedType.IDispatch)] object ObjRelease);
    }

    /// <summary>
    /// Values passed to Initialize. Its parameter is typed as this enum.
    /// </summary>
    public enum ActivationType
    {
        NoActive = 0,
        NetworkActivation = 1,
        LocalActivation = 2,
    }

    /// <summary>
    /// Values returned by CompareRelease. A result outside 0 to 2 has no name.
    /// </summary>
    public enum CompareType
    {
        Equal = 0,
        Less = 1,
        Great = 2,
    }

    /// <summary>
    /// Values numbered 1 through 25 with no gaps.
    /// </summary>
    public enum ElaCommand
    {
        cmdSale = 1,
        cmdCoupon = 2,
        cmdPayment = 3,
        cmdCancel = 4,
        cmdCorrection = 5,
        cmdDiscount = 6,
        cmdIncrease = 7,
        cmdNopayment = 8,
        cmdNoFiscalOpen = 9,
        cmdNoFiscalClose = 10,
        cmdGetInfo = 11,
        cmdShowOperator = 12,
        cmdShowClient = 13,
        cmdPrint = 14,
        cmdOpenDrawner = 15,
        cmdPresetting = 16,
        cmdSetCode = 17,
        cmdSetCoupon = 18,
        cmdSetVoid = 19,
        cmdSetFont = 20,
        cmdFiscalReport = 21,
        cmdFZReport = 22,
        cmdDateReport = 23,
        cmdAppendixOpen = 24,
        cmdAppendixClose = 25,
    }

    /// <summary>
    /// Values fall in separate bands starting at 500, 1000, 2000 and 3000, with gaps inside them.
    /// Casting an integer that is not listed gives a value with no name.
    /// </summary>
    public enum ElaInterfaceError
    {
        ieNoCode = 500,
        ieXmlLoad = 501,
        ieXmlOpenFile = 502,
        ieXmlOutFile = 503,
        ieXmlLoadFile = 504,
        ieXmlCommandLine = 505,
        ieXmlValueField = 506,
        ieLoadOcx = 507,
        IeLoadSocket = 508,
        ieNoError = 1000,
        ieEcrNoConnet = 1001,
        ieNotCommand = 1002,
        ieString = 1003,
        iePapaerJam = 1004,
        ieNotCompatible = 1005,
        ieCoverOpen = 1006,
        iePaper = 1007,
        ieGeneric = 1008,
        IePaperEnd = 1010,
        iePaperEmpty = 1011,
        ieJournalEnd = 1012,
        ieJournalEmpy = 1013,
        iePaperJournalEnd = 1014,
        iePaperEndJournalEmpy = 1015,
        iePaperEmptyJournaleEnd = 1016,
        iePaperJournalEmpty = 1017,
        ieMemoryFiscal = 1030,
        ieStackEnd = 1031,
        ieRegister = 1032,
        ieSconto = 1033,
        ieTotal = 1035,
        ieDateMinFiscal = 1038,
        ieDateMaxFiscal = 1039,
        ieFiscalReportOpen = 1040,
        ieMonitor = 1041,
        ieFiscalOpen = 1042,
        ieNoFiscalOpen = 1043,
        ieWaitCash = 1044,
        ieWaitCloseFiscal = 1045,
        ieOpenApp = 1046,
        ieErrorTx = 1050,
        ieErrorRx = 1051,
        ieSegnalModem = 1052,
        ieWaitRestart = 1085,
        ieEpromBurn = 1085,
        ieIntegrationID = 1095,
        ieEJFull = 1101,
        ieRegKey = 1999,
        ieCallOcx = 2000,
        ieTryMore = 2001,
        ieTimeOut = 2002,
        ieNotRecognize = 2003,
        isSendFailed = 2004,
        ieErrorParam = 2005,
        ieAbortByServer = 2006,
        ieFiscalError = 2007,
        ieReferenceOcx = 2008,
        ieECRBusy = 2009,
        ieLimit = 3001,
        ieRegLimit = 3002,
        ieErrSeq = 3003,
        ieTicketOpen = 3004,
        ieErrCommand = 3005,
        ieNotAmount = 3006,
        ieErrCapacity = 3007,
        iePermCommand = 3008,
        ieErrPrice = 3009,
        ieNullAmount = 3010,
        ieNoElement = 3011,
        ieNoVatLink = 3012,
        ieOverLalo = 3013,
        ieOverHalo = 3014,
        ieErrValue = 3015,
        ieNegVat = 3016,
        ieErrTotal = 3017,
        ieErrVat = 3018,
        ieOverDiscount = 3019,
        ieErrCm = 3020,
        ieDoReport = 3021,
        ieErrDate = 3022,
        ieDoCloseReport = 3023,
        ieDisCoupon = 3024,
        ieDisDiscount = 3025,
        ieDisRetGoods = 3026,
        ieDisPrice = 3027,
        ieDrawerClosed = 3028,
        ieFiscalCode = 3029,
        ieErrPercent = 3030,
    }

    /// <summary>
    /// Zero is success, and the other values run from -5000 down to -5020 with no gaps.
    /// </summary>
    public enum ElaInterfaceStatus
    {
        isSuccess = 0,
        isErrCtrlNoActive = -5000,
        isErrInitOcx = -5001,
        isErrServerNoRun = -5002,
        isErrListener = -5003,
        isErrSocket = -5004,
        isErrTooManyInit = -5005,
        isErrRegister = -5006,
        isErrCommand = -5007,
        isErrRemoteTimeOut = -5008,
        isErrFileExsist = -5009,
        isErrFileNoExsist = -5010,
        isErrOpenFile = -5011,
        isErrAccessDenied = -5012,
        isErrSendFile = -5013,
        isErrPeriphericalsLocked = -5014,
        isErrPeriphericalsNoLocked = -5015,
        isErrWorkOpened = -5016,
        isErrWorkNotOpen = -5017,
        isErrServerInitializing = -5018,
        isErrTimeOut = -5019,
        isErrServerBusy = -5020,
    }
}
