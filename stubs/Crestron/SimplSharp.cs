// Stand-in of the control processor's runtime: Crestron.SimplSharp (locks, events, timers, queues, console).
using System;
using System.Collections.Generic;
using System.Threading;

namespace Crestron.SimplSharp
{
    public class CCriticalSection
    {
        readonly object _lock = new object();
        public void Enter() { Monitor.Enter(_lock); }
        public void Leave() { Monitor.Exit(_lock); }
    }

    /// <summary>A mutex its owner may take again (each take needs its release).</summary>
    public class CMutex
    {
        readonly object _lock = new object();
        public CMutex() { }
        public bool WaitForMutex() { Monitor.Enter(_lock); return true; }
        public bool WaitForMutex(int timeoutMs) => Monitor.TryEnter(_lock, timeoutMs);
        public void ReleaseMutex() { if (Monitor.IsEntered(_lock)) Monitor.Exit(_lock); }
        public void Close() { }
    }

    public class CEvent
    {
        readonly AutoResetEvent _event = new AutoResetEvent(false);
        public CEvent() { }
        public bool Set() => _event.Set();
        public bool Reset() => _event.Reset();
        public bool Wait(int timeoutMs) => _event.WaitOne(timeoutMs);
        public void Close() { _event.Close(); }
    }

    public static class CMonitor
    {
        public static bool TryEnter(object obj) => Monitor.TryEnter(obj);
        public static void Exit(object obj) { Monitor.Exit(obj); }
    }

    public static class Timeout
    {
        public const int Infinite = -1;
    }

    public delegate void CTimerCallbackFunction(object userSpecific);

    /// <summary>A one-shot or periodic timer whose callbacks run on background threads.</summary>
    public class CTimer : IDisposable
    {
        readonly Timer _timer;

        public CTimer(CTimerCallbackFunction callback, long dueTime) : this(callback, null, dueTime, Timeout.Infinite) { }
        public CTimer(CTimerCallbackFunction callback, object state, long dueTime) : this(callback, state, dueTime, Timeout.Infinite) { }
        public CTimer(CTimerCallbackFunction callback, object state, long dueTime, long period)
        {
            _timer = new Timer(s => callback(s), state, dueTime, period);
        }

        public void Reset(long dueTime) { _timer.Change(dueTime, Timeout.Infinite); }
        public void Stop() { _timer.Change(Timeout.Infinite, Timeout.Infinite); }
        public void Dispose() { _timer.Dispose(); }
    }

    /// <summary>A bounded thread-safe queue.</summary>
    public class CrestronQueue<T>
    {
        readonly Queue<T> _queue = new Queue<T>();
        readonly int _capacity;

        public CrestronQueue(int capacity) { _capacity = capacity; }

        public int Count { get { lock (_queue) return _queue.Count; } }
        public bool IsEmpty => Count == 0;

        public bool TryToEnqueue(T item)
        {
            lock (_queue)
            {
                if (_queue.Count >= _capacity) return false;
                _queue.Enqueue(item);
                Monitor.PulseAll(_queue);
                return true;
            }
        }

        public T TryToDequeue()
        {
            lock (_queue) return _queue.Count > 0 ? _queue.Dequeue() : default;
        }

        public T Dequeue(int timeoutMs)
        {
            lock (_queue)
            {
                if (_queue.Count == 0) Monitor.Wait(_queue, timeoutMs);
                return _queue.Count > 0 ? _queue.Dequeue() : default;
            }
        }

        public void Clear() { lock (_queue) _queue.Clear(); }
    }

    public static class CrestronConsole
    {
        /// <summary>
        /// Writes to standard error here. On a control processor, CrestronConsole prints to the
        /// processor's console.
        /// </summary>
        public static void Print(string format, params object[] args) { Console.Error.Write(Format(format, args)); }
        public static void PrintLine(string format, params object[] args) { Console.Error.WriteLine(Format(format, args)); }
        internal static string Format(string format, object[] args) =>
            args == null || args.Length == 0 ? format : string.Format(format, args);
    }

    public static class ErrorLog
    {
        /// <summary>
        /// Writes to standard error with an "Error: " prefix here. On a processor, ErrorLog records
        /// the message in the processor's error log.
        /// </summary>
        public static void Error(string format, params object[] args) { Console.Error.WriteLine("Error: " + CrestronConsole.Format(format, args)); }
    }

    public static class InitialParametersClass
    {
        /// <summary>
        /// Fixed at 1 in this stub. On a processor, it gives the number of the program slot the
        /// code runs in.
        /// </summary>
        public static uint ApplicationNumber = 1;
        public static Func<string, string> ResolveHostName;
    }

    public class SimplSharpString
    {
        readonly string _value;
        public SimplSharpString(string value) { _value = value ?? ""; }
        public static implicit operator SimplSharpString(string value) => new SimplSharpString(value);
        public override string ToString() => _value;
    }
}

namespace Crestron.SimplSharp.Cryptography { public class CryptographyNamespace { } }
namespace Crestron.SimplSharp.CrestronIO { public class CrestronIONamespace { } }
namespace Crestron { public class CrestronNamespace { } }
namespace Crestron.SimplSharpPro { public class SimplSharpProNamespace { } }
namespace Crestron.SimplSharpPro.CrestronThread { public class CrestronThreadNamespace { } }
namespace Crestron.SimplSharpPro.DeviceSupport { public class DeviceSupportNamespace { } }
namespace Crestron.SimplSharpPro.Diagnostics { public class DiagnosticsNamespace { } }
namespace Crestron.SimplSharpPro.Gateway { public class GatewayNamespace { } }
namespace Amib.Threading { public class AmibThreadingNamespace { } }
namespace Amib.Threading.Internal { public class AmibThreadingInternalNamespace { } }
