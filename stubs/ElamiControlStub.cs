// Stand-in for the ECR control's event side. The COM control and the cash register behind it
// can't be had on these machines, and there is no COM here: this plain class plays the control's
// connection point container and its one connection point for IElamiEvents, so the library's
// event provider and sinks run. It emulates no COM and no runtime.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace ELAMILib
{
    public sealed class ElamiControlStub : IConnectionPointContainer, IConnectionPoint
    {
        private readonly Dictionary<int, IElamiEvents> m_Sinks = new Dictionary<int, IElamiEvents>();
        private int m_LastCookie;

        public int AdvisedSinks
        {
            get { return m_Sinks.Count; }
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if ((riid != typeof(IElamiEvents).GUID))
            {
                throw new COMException("No connection point for " + riid, unchecked((int)0x80040200));  // CONNECT_E_NOCONNECTION
            }
            ppCP = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++m_LastCookie;
            m_Sinks.Add(pdwCookie, (IElamiEvents)pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            m_Sinks.Remove(dwCookie);
        }

        public void RaiseNotifyJob(int JobID, int JobCode)
        {
            foreach (IElamiEvents sink in new List<IElamiEvents>(m_Sinks.Values))
            {
                sink.NotifyJob(JobID, JobCode);
            }
        }

        public void RaiseNotifyError(int JobID, int ErrorCode)
        {
            foreach (IElamiEvents sink in new List<IElamiEvents>(m_Sinks.Values))
            {
                sink.NotifyError(JobID, ErrorCode);
            }
        }

        public void RaiseNotifyInputEvent(int ControlSource, ref string Data)
        {
            foreach (IElamiEvents sink in new List<IElamiEvents>(m_Sinks.Values))
            {
                sink.NotifyInputEvent(ControlSource, ref Data);
            }
        }

        public void RaiseNotifyCommand(int CmdID, int CmdError, ref string ExtraInfo)
        {
            foreach (IElamiEvents sink in new List<IElamiEvents>(m_Sinks.Values))
            {
                sink.NotifyCommand(CmdID, CmdError, ref ExtraInfo);
            }
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
        }

        public void GetConnectionInterface(out Guid pIID)
        {
            throw new NotImplementedException();
        }

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
        {
            throw new NotImplementedException();
        }

        public void EnumConnections(out IEnumConnections ppEnum)
        {
            throw new NotImplementedException();
        }
    }
}
