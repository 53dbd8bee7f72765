// Runs the control's events on the stand-in from stubs/: each line of standard input makes the
// stand-in raise one event, or takes one handler off. See README.md for the commands.
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using ELAMILib;

public static class Program
{
    public static void Main()
    {
        // Joined as the runtime joins ELAMIClass's events: the provider named by the
        // ComEventInterface attribute, constructed over the control.
        ElamiControlStub control = new ElamiControlStub();
        // GetCustomAttribute returns null when the interface lacks the attribute, so this line
        // would then throw NullReferenceException.
        Type providerType = typeof(IElamiEvents_Event).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider;
        IElamiEvents_Event events = (IElamiEvents_Event)Activator.CreateInstance(providerType, control);

        IElamiEvents_NotifyJobEventHandler onJob = (id, code) => Console.WriteLine("NotifyJob: job " + id + ", code " + code);
        // A code that ElaInterfaceError defines prints as its member name and any other code as
        // its number, so "error 3 1006" prints "NotifyError: job 3, ieCoverOpen".
        IElamiEvents_NotifyErrorEventHandler onError = (id, code) =>
            Console.WriteLine("NotifyError: job " + id + ", " + (Enum.IsDefined(typeof(ElaInterfaceError), code) ? ((ElaInterfaceError)code).ToString() : code.ToString()));
        // The stub passes one ref string through every sink in turn, so after this handler
        // rewrites it, "input 5 key" prints "control got: read key".
        IElamiEvents_NotifyInputEventEventHandler onInput = (int source, ref string data) =>
        {
            Console.WriteLine("NotifyInputEvent: source " + source + ", " + data);
            data = "read " + data;
        };
        IElamiEvents_NotifyCommandEventHandler onCommand = (int id, int error, ref string extra) =>
        {
            Console.WriteLine("NotifyCommand: command " + id + ", error " + error + ", " + extra);
            extra = "done " + extra;
        };
        // Each handler is kept in its own variable so that remove can pass the same delegate back;
        // the tests expect each += to advise one sink on the stub.
        events.NotifyJob += onJob;
        events.NotifyError += onError;
        events.NotifyInputEvent += onInput;
        events.NotifyCommand += onCommand;

        string line;
        while ((line = Console.ReadLine()) != null)
        {
            // A null separator splits on whitespace and RemoveEmptyEntries drops the gaps, so a
            // blank line yields no words, reaches the default case and is reported as unreadable.
            string[] w = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
            string text;
            try
            {
                switch ((w.Length > 0) ? w[0] : "")
                {
                    case "job":
                        control.RaiseNotifyJob(Number(w, 1), Number(w, 2));
                        break;
                    case "error":
                        control.RaiseNotifyError(Number(w, 1), Number(w, 2));
                        break;
                    case "input":
                        // The text is read before the event is raised, so "input 5" with no text
                        // fails with FormatException and no sink is called.
                        text = Text(w, 2);
                        control.RaiseNotifyInputEvent(Number(w, 1), ref text);
                        Console.WriteLine("control got: " + text);
                        break;
                    case "command":
                        text = Text(w, 3);
                        control.RaiseNotifyCommand(Number(w, 1), Number(w, 2), ref text);
                        Console.WriteLine("control got: " + text);
                        break;
                    case "remove":
                        // Only exactly two words are accepted, so "remove job now" is unreadable.
                        switch ((w.Length == 2) ? w[1] : "")
                        {
                            case "job": events.NotifyJob -= onJob; break;
                            case "error": events.NotifyError -= onError; break;
                            case "input": events.NotifyInputEvent -= onInput; break;
                            case "command": events.NotifyCommand -= onCommand; break;
                            default: throw new FormatException();
                        }
                        // Removing a handler that is no longer joined, such as a second "remove
                        // job", leaves this count unchanged, as the tests expect.
                        Console.WriteLine("sinks advised: " + control.AdvisedSinks);
                        break;
                    default:
                        throw new FormatException();
                }
            }
            catch (FormatException)
            {
                // Number, Text and both default cases report a malformed line this way, and the
                // loop goes on with the next line.
                Console.WriteLine("cannot read: " + line);
            }
            catch (Exception e)
            {
                Console.WriteLine("failed: " + e.GetType().Name + ": " + e.Message);
            }
        }
        ((IDisposable)events).Dispose();
        // Disposing the provider is expected to unadvise every remaining sink, so this prints 0.
        Console.WriteLine("disposed, sinks advised: " + control.AdvisedSinks);
    }

    // The words from the i-th on, or FormatException when the line stops before it.
    private static string Text(string[] w, int i)
    {
        if ((w.Length <= i))
        {
            throw new FormatException();
        }
        return string.Join(" ", w, i, w.Length - i);
    }

    private static int Number(string[] w, int i)
    {
        int n;
        // TryParse also fails on values outside the int range, such as 9999999999, so those lines
        // are unreadable too.
        if (((w.Length <= i) || !int.TryParse(w[i], out n)))
        {
            throw new FormatException();
        }
        return n;
    }
}
