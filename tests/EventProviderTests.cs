/*
 * The tests join the library's event provider to ElamiControlStub, raise events on the stub and
 * read its AdvisedSinks count. They check that each added handler gets its own sink and its own
 * event, that ref strings set by a handler reach the caller, that removal and Dispose unadvise
 * sinks, and that an object which is no connection point container is refused. Each test builds
 * its own control, so the sink count starts at zero.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using ELAMILib;
using Xunit;

public class EventProviderTests
{
    // Joins the events as the runtime does for ELAMIClass: the provider named by the
    // ComEventInterface attribute, constructed over the control.
    private static IElamiEvents_Event Join(object control)
    {
        Type provider = typeof(IElamiEvents_Event).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider;
        // Activator.CreateInstance wraps any exception thrown by the provider's constructor in a
        // TargetInvocationException, which the last test unwraps.
        return (IElamiEvents_Event)Activator.CreateInstance(provider, control);
    }

    [Fact]
    public void EachHandlerGetsItsEventAndItsTextComesBack()
    {
        ElamiControlStub control = new ElamiControlStub();
        IElamiEvents_Event events = Join(control);
        // Handlers append to seen in the order they are called, so one string checks both which
        // handler ran and the arguments it got.
        string seen = "";
        events.NotifyJob += (id, code) => seen += "job " + id + " " + code + ";";
        events.NotifyError += (id, code) => seen += "error " + id + " " + code + ";";
        events.NotifyInputEvent += (int source, ref string data) => { seen += "input " + source + " " + data + ";"; data = "read"; };
        events.NotifyCommand += (int id, int error, ref string extra) => { seen += "command " + id + " " + error + " " + extra + ";"; extra = "done"; };

        control.RaiseNotifyJob(1, 2);
        control.RaiseNotifyError(3, (int)ElaInterfaceError.ieCoverOpen);
        string data = "key";
        control.RaiseNotifyInputEvent(5, ref data);
        string extra = "sale";
        control.RaiseNotifyCommand(6, 7, ref extra);

        Assert.Equal("job 1 2;error 3 1006;input 5 key;command 6 7 sale;", seen);
        Assert.Equal("read", data);
        Assert.Equal("done", extra);
        // Four handlers on four events leave four advised sinks.
        Assert.Equal(4, control.AdvisedSinks);
    }

    [Fact]
    public void RemovalUnadvisesOneMatchingSinkOnly()
    {
        ElamiControlStub control = new ElamiControlStub();
        IElamiEvents_Event events = Join(control);
        int jobs = 0, errors = 0;
        IElamiEvents_NotifyJobEventHandler onJob = (id, code) => jobs++;
        events.NotifyError += (id, code) => errors++;
        events.NotifyJob += onJob;
        // Adding onJob twice advises two sinks, which makes three together with the error sink.
        events.NotifyJob += onJob;

        // A handler that was never added, or only under another event, changes nothing.
        events.NotifyJob -= (id, code) => jobs += 100;
        // These lambdas are new delegates that equal no added handler, so no sink is unadvised.
        events.NotifyCommand -= (int id, int error, ref string extra) => { };
        Assert.Equal(3, control.AdvisedSinks);

        // A handler added twice is removed once per removal, its sink alone.
        events.NotifyJob -= onJob;
        control.RaiseNotifyJob(1, 1);
        Assert.Equal(1, jobs);
        Assert.Equal(2, control.AdvisedSinks);

        events.NotifyJob -= onJob;
        // No job sink is left, so jobs stays at 1, while the error sink still runs.
        control.RaiseNotifyJob(1, 1);
        control.RaiseNotifyError(1, 1);
        Assert.Equal(1, jobs);
        Assert.Equal(1, errors);
        Assert.Equal(1, control.AdvisedSinks);
    }

    [Fact]
    public void DisposeUnadvisesEverySink()
    {
        ElamiControlStub control = new ElamiControlStub();
        IElamiEvents_Event events = Join(control);
        events.NotifyJob += (id, code) => { };
        events.NotifyError += (id, code) => { };

        ((IDisposable)events).Dispose();

        Assert.Equal(0, control.AdvisedSinks);
    }

    [Fact]
    public void AnObjectThatIsNoConnectionPointContainerIsRefused()
    {
        // A plain object cannot be cast to IConnectionPointContainer, so the provider's
        // constructor fails with InvalidCastException, which arrives wrapped.
        TargetInvocationException refused = Assert.Throws<TargetInvocationException>(() => Join(new object()));
        Assert.IsType<InvalidCastException>(refused.InnerException);
    }
}
