// Stand-in of the control processor's runtime: the S+ object model (module base, signals, strings).
// Written from the modules' calls; the host (example/) drives inputs and reads emissions through the
// few public members marked "host".
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;
using Crestron.SimplSharp;

namespace Crestron.Logos.SplusObjects
{
    public enum CrestronStringEncoding { eEncodingASCII, eEncodingANSI, eEncodingUTF8 }

    public class SplusExecutionContext
    {
        public int SourceCodeLine;
    }

    /// <summary>A text value with a declared size: every write is cut to that size.</summary>
    public class CrestronString
    {
        internal readonly object Sync = new object();
        readonly int _maxLen;
        string _value = "";

        /// <summary>
        /// This stub ignores the encoding and the owner and keeps a .NET string cut to maxLen
        /// characters, unlike the runtime, where S+ strings hold bytes in the declared encoding.
        /// </summary>
        public CrestronString(CrestronStringEncoding encoding, int maxLen, SplusObject owner) { _maxLen = maxLen; }
        public CrestronString(string value) { _maxLen = int.MaxValue; Set(value); }

        public void UpdateValue(string value) { Set(value); }
        public void UpdateValue(CrestronString value) { Set(value?.ToString()); }

        internal void Set(string value)
        {
            value ??= "";
            lock (Sync)
            {
                _value = value.Length > _maxLen ? value.Substring(0, _maxLen) : value;
                Monitor.PulseAll(Sync);
            }
        }

        public override string ToString() { lock (Sync) return _value; }

        public static implicit operator CrestronString(string value) => new CrestronString(value);
        public static bool operator ==(CrestronString a, CrestronString b) =>
            ReferenceEquals(a, null) || ReferenceEquals(b, null) ? ReferenceEquals(a, b) : string.Equals(a.ToString(), b.ToString(), StringComparison.Ordinal);
        public static bool operator !=(CrestronString a, CrestronString b) => !(a == b);
        public static CrestronString operator +(CrestronString a, CrestronString b) => new CrestronString(a?.ToString() + b?.ToString());
    }

    /// <summary>A handler as the module attaches it. A one-at-a-time handler that is running takes
    /// later events as one more run after it returns (never, for a handler that loops forever).</summary>
    public class InputChangeHandlerWrapper
    {
        internal readonly Func<object, object> Handler;
        internal readonly bool OneAtATime;
        internal bool Running, Pending;

        public InputChangeHandlerWrapper(Func<object, object> handler, bool oneAtATime)
        {
            Handler = handler;
            OneAtATime = oneAtATime;
        }
    }

    /// <summary>The handlers of one event of one input (push, release, change).</summary>
    public class SignalHandlerList
    {
        readonly List<InputChangeHandlerWrapper> _handlers = new List<InputChangeHandlerWrapper>();
        public void Add(InputChangeHandlerWrapper handler) { lock (_handlers) _handlers.Add(handler); }

        internal void Raise(SignalPort port)
        {
            InputChangeHandlerWrapper[] handlers;
            lock (_handlers) handlers = _handlers.ToArray();
            foreach (var h in handlers)
            {
                if (h.OneAtATime)
                    lock (h)
                        if (h.Running) { h.Pending = true; continue; }
                port.Run(h);
            }
        }
    }

    /// <summary>Number, array base and event worker of one input: its handlers run in order, off the host's thread.</summary>
    public class SignalPort
    {
        internal readonly uint Number, ArrayBase;
        readonly BlockingCollection<InputChangeHandlerWrapper> _queue = new BlockingCollection<InputChangeHandlerWrapper>();
        Thread _worker;

        internal SignalPort(uint number, uint arrayBase)
        {
            Number = number;
            ArrayBase = arrayBase;
        }

        internal void Run(InputChangeHandlerWrapper handler)
        {
            lock (_queue)
            {
                if (_worker == null)
                {
                    _worker = new Thread(Work) { IsBackground = true };
                    _worker.Start();
                }
            }
            _queue.Add(handler);
        }

        void Work()
        {
            foreach (var h in _queue.GetConsumingEnumerable())
            {
                if (h.OneAtATime)
                    lock (h)
                    {
                        if (h.Running) { h.Pending = true; continue; }
                        h.Running = true;
                    }
                bool again = true;
                while (again)
                {
                    h.Handler(new SignalEventArgs(this));
                    again = false;
                    if (h.OneAtATime)
                        lock (h)
                        {
                            again = h.Pending;
                            h.Pending = false;
                            h.Running = again;
                        }
                }
            }
        }
    }

    public class SignalEventArgs : EventArgs
    {
        internal readonly SignalPort Port;
        internal SignalEventArgs(SignalPort port) { Port = port; }
    }

    public class DigitalInput
    {
        internal readonly SignalPort Port;
        public readonly SignalHandlerList OnDigitalPush = new SignalHandlerList();
        public readonly SignalHandlerList OnDigitalRelease = new SignalHandlerList();
        public readonly SignalHandlerList OnDigitalChange = new SignalHandlerList();

        public DigitalInput(uint number, SplusObject owner) : this(number, 0, owner) { }
        public DigitalInput(uint number, uint arrayBase, SplusObject owner) { Port = new SignalPort(number, arrayBase); }

        public ushort Value { get; private set; }

        /// <summary>Host: sets the level; a push is 0 to 1, a release 1 to 0, a change either edge.</summary>
        public void Drive(bool high)
        {
            ushort v = (ushort)(high ? 1 : 0);
            if (v == Value) return;
            Value = v;
            (high ? OnDigitalPush : OnDigitalRelease).Raise(Port);
            OnDigitalChange.Raise(Port);
        }
    }

    public class AnalogInput
    {
        internal readonly SignalPort Port;
        public readonly SignalHandlerList OnAnalogChange = new SignalHandlerList();

        public AnalogInput(uint number, SplusObject owner) : this(number, 0, owner) { }
        public AnalogInput(uint number, uint arrayBase, SplusObject owner) { Port = new SignalPort(number, arrayBase); }

        public ushort UshortValue { get; private set; }

        /// <summary>Host: every write raises the change event, the same value included.</summary>
        public void Drive(ushort value)
        {
            UshortValue = value;
            OnAnalogChange.Raise(Port);
        }
    }

    public class StringInput : CrestronString
    {
        internal readonly SignalPort Port;
        public readonly SignalHandlerList OnSerialChange = new SignalHandlerList();

        public StringInput(uint number, int maxLen, SplusObject owner)
            : base(CrestronStringEncoding.eEncodingASCII, maxLen, owner) { Port = new SignalPort(number, 0); }

        /// <summary>Host: a string input takes the new text in place of the old.</summary>
        public virtual void Drive(string text)
        {
            Set(text);
            OnSerialChange.Raise(Port);
        }
    }

    public class BufferInput : StringInput
    {
        public BufferInput(uint number, int maxLen, SplusObject owner) : base(number, maxLen, owner) { }

        /// <summary>Host: a buffer appends each write.</summary>
        public override void Drive(string text)
        {
            lock (Sync) Set(ToString() + text);
            OnSerialChange.Raise(Port);
        }
    }

    public abstract class SplusOutput
    {
        readonly SplusObject _owner;
        protected SplusOutput(SplusObject owner) { _owner = owner; }
        protected void Emit(object value) { _owner.Emit(this, value); }
    }

    public class DigitalOutput : SplusOutput
    {
        ushort _value;
        public DigitalOutput(uint number, SplusObject owner) : base(owner) { }
        public ushort Value
        {
            get => _value;
            set { _value = (ushort)(value != 0 ? 1 : 0); Emit(_value); }
        }
    }

    public class AnalogOutput : SplusOutput
    {
        ushort _value;
        public AnalogOutput(uint number, SplusObject owner) : base(owner) { }
        public ushort Value
        {
            get => _value;
            set { _value = value; Emit(_value); }
        }
    }

    public class StringOutput : SplusOutput
    {
        public StringOutput(uint number, SplusObject owner) : base(owner) { }
        public void UpdateValue(string value) { Emit(value ?? ""); }
        public void UpdateValue(CrestronString value) { Emit(value?.ToString() ?? ""); }
    }

    public class StringParameter : CrestronString
    {
        public StringParameter(uint number, SplusObject owner) : base(CrestronStringEncoding.eEncodingASCII, 255, owner) { }
        /// <summary>Host: sets the parameter before start.</summary>
        public void Drive(string text) { Set(text); }
    }

    public class UShortParameter
    {
        public UShortParameter(uint number, SplusObject owner) { }
        public ushort Value { get; set; }
    }

    /// <summary>A 1-based array of signals.</summary>
    public class InOutArray<T> where T : class
    {
        readonly T[] _items;
        public InOutArray(int size, SplusObject owner) { _items = new T[size]; }
        public InOutArray(uint size, SplusObject owner) : this((int)size, owner) { }

        /// <summary>Host: the number of elements.</summary>
        public int Count => _items.Length;

        public T this[uint index]
        {
            get { Check(index); return _items[index - 1]; }
            set { Check(index); _items[index - 1] = value; }
        }

        void Check(uint index)
        {
            if (index == 0 || index > _items.Length)
                throw new IndexOutOfRangeException($"array index {index} outside 1..{_items.Length}");
        }
    }

    public class SocketInfo
    {
        public SocketInfo(int count, SplusObject owner) { }
        public string ResolveHostName(string hostName) => hostName;
    }

    public class SimplPlusException : Exception
    {
        public SimplPlusException(Exception inner, SplusObject owner) : base(inner?.Message, inner) { }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct)]
    public class SplusStructAttribute : Attribute
    {
        public SplusStructAttribute(int size, bool a, bool b) { }
    }

    public abstract class SplusStructureBase
    {
        protected SplusStructureBase(SplusObject owner) { }
        public void PopulateCustomAttributeList(bool value) { }
    }

    /// <summary>Base of every S+ module: the host creates it, runs the two initializers, sets the
    /// parameters, completes initialization and runs FunctionMain on its own thread.</summary>
    public abstract class SplusObject
    {
        readonly ManualResetEventSlim _initialized = new ManualResetEventSlim();
        readonly string _instanceName;

        protected Dictionary<uint, DigitalInput> m_DigitalInputList = new Dictionary<uint, DigitalInput>();
        protected Dictionary<uint, DigitalOutput> m_DigitalOutputList = new Dictionary<uint, DigitalOutput>();
        protected Dictionary<uint, AnalogInput> m_AnalogInputList = new Dictionary<uint, AnalogInput>();
        protected Dictionary<uint, AnalogOutput> m_AnalogOutputList = new Dictionary<uint, AnalogOutput>();
        protected Dictionary<uint, StringInput> m_StringInputList = new Dictionary<uint, StringInput>();
        protected Dictionary<uint, StringOutput> m_StringOutputList = new Dictionary<uint, StringOutput>();
        protected Dictionary<uint, object> m_ParameterList = new Dictionary<uint, object>();
        protected SplusStructureBase NVRAM;

        /// <summary>Host: every output write (the output, then its ushort or string value).</summary>
        public event Action<object, object> Emitted;
        /// <summary>Host: every trace line and handled exception.</summary>
        public Action<string> TraceWriter = Console.Error.WriteLine;

        protected SplusObject(string InstanceName, string ReferenceID, CrestronStringEncoding encoding) { _instanceName = InstanceName; }

        public virtual void LogosSplusInitialize() { }
        public virtual void LogosSimplSharpInitialize() { }
        public virtual object FunctionMain(object obj) => obj;

        /// <summary>Host: the parameters are set; WaitForInitializationComplete returns.</summary>
        public void CompleteInitialization() { _initialized.Set(); }

        internal void Emit(object output, object value) { Emitted?.Invoke(output, value); }

        protected void WaitForInitializationComplete() { _initialized.Wait(); }
        protected SplusExecutionContext SplusThreadStartCode(SignalEventArgs args) => new SplusExecutionContext();
        protected SplusExecutionContext SplusFunctionMainStartCode() => new SplusExecutionContext();
        protected SplusExecutionContext SplusSimplSharpDelegateThreadStartCode() => new SplusExecutionContext();
        protected void ObjectCatchHandler(Exception e) { TraceWriter?.Invoke($"{_instanceName}: {e.GetType().Name}: {e.Message}"); }
        protected void ObjectFinallyHandler() { }
        protected void ObjectFinallyHandler(object args) { }

        protected void MakeString(StringOutput output, string format, params object[] args) { output.UpdateValue(CrestronConsole.Format(format, args)); }
        protected void MakeString(CrestronString target, string format, params object[] args) { target.UpdateValue(CrestronConsole.Format(format, args)); }
        protected void Trace(string format, params object[] args) { TraceWriter?.Invoke(CrestronConsole.Format(format, args)); }
        /// <summary>
        /// This stub always returns an empty name and ignores the ReferenceID passed to the
        /// constructor, whereas the runtime's GetSymbolReferenceName gives the module's reference
        /// name from the SIMPL program.
        /// </summary>
        protected string GetSymbolReferenceName() => "";

        protected int Byte(CrestronString text, int position)
        {
            string s = text?.ToString() ?? "";
            return position >= 1 && position <= s.Length ? s[position - 1] : 0;
        }
    }
}
