/*
 * Loads module assemblies chosen by number and brings each up through the SplusObject
 * initialisation calls. By reflection it maps each module's input and output fields to printable
 * signal names. Start splits the command line into groups at "+". StartModule sets each group's
 * NAME=value parameters, completes initialisation and runs FunctionMain on its own background
 * thread. Afterwards Apply turns text lines such as "013.VOLUME=20" into drives on those inputs,
 * and Print records every emission of a mapped output in _lines. _lines is also the monitor that
 * WaitFor sleeps on, so a caller can apply a line and then wait for the output line it expects.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using Crestron.Logos.SplusObjects;

namespace Example
{
    /// <summary>
    /// The host's part: loads modules by number, starts them as the control processor does,
    /// drives their inputs from text lines and prints every output emission.
    /// </summary>
    public sealed class ModuleHost
    {
        /// <summary>
        /// This sink is optional. When it is null, lines are only stored in _lines.
        /// </summary>
        readonly Action<string> _print;
        /// <summary>
        /// This list is both the record of output and the lock and monitor shared by Print,
        /// WaitFor, Lines and Cursor.
        /// </summary>
        readonly List<string> _lines = new List<string>();
        /// <summary>
        /// Prefix holds the module number. Inputs maps signal names, with "[i]" for array elements,
        /// to the input objects that Apply drives.
        /// </summary>
        readonly List<(string Prefix, SplusObject Module, Dictionary<string, object> Inputs)> _modules = new();
        /// <summary>
        /// Holds one thread per started module, each running that module's FunctionMain.
        /// </summary>
        readonly List<Thread> _mains = new List<Thread>();
        /// <summary>
        /// Index into _lines just past the last line WaitFor matched. It is read and written only
        /// under lock (_lines).
        /// </summary>
        int _cursor;

        public ModuleHost(Action<string> print = null) { _print = print; }

        /// <summary>Every line printed so far (emissions and errors).</summary>
        public IReadOnlyList<string> Lines { get { lock (_lines) return _lines.ToArray(); } }

        /// <summary>Starts the modules of a command line such as "013 CORENAME=amp1 + 016 CORENAME=amp1", in order.</summary>
        public void Start(IEnumerable<string> args)
        {
            // "013 CORENAME=amp1 + 016 CORENAME=amp1" gives
            // [["013","CORENAME=amp1"],["016","CORENAME=amp1"]]. Empty groups from a leading,
            // trailing or doubled "+" are skipped. They still count toward groups.Count, though,
            // so "013 +" starts one module whose output is prefixed.
            var groups = new List<List<string>> { new List<string>() };
            foreach (var a in args)
                if (a == "+") groups.Add(new List<string>()); else groups[^1].Add(a);
            // With more than one group, output names carry the module number, as in "013.NAME =
            // 1".
            foreach (var g in groups.Where(g => g.Count > 0))
                StartModule(g[0], g.Skip(1), groups.Count > 1);
        }

        /// <summary>The module assemblies by the number that names them on the command line.</summary>
        static readonly Dictionary<string, string> Modules = new()
        {
            ["001"] = "UserModule_BG_MVS4X4_4KL", ["002"] = "UserModule_BG_UHD_88M", ["003"] = "UserModule_BG_UHD_QVP_4X2",
            ["005"] = "UserModule_ECLER_CA200Z", ["006"] = "UserModule_ELNOFEN", ["007"] = "UserModule_ECLER_DAM614_V2",
            ["008"] = "UserModule_DRANODOR", ["009"] = "UserModule_TELBETIX", ["010"] = "UserModule_VALMETIX",
            ["011"] = "UserModule_TORVIREL", ["012"] = "UserModule_FENMEZO", ["013"] = "UserModule_ECLER_TP_NET_CORE_PROCESSOR_V1_0",
            ["014"] = "UserModule_ECLER_TP_NET_GPIO_V1_1", ["015"] = "UserModule_TORRELOR", ["016"] = "UserModule_ECLER_TP_NET_POWER_V1_0",
            ["017"] = "UserModule_ECLER_TP_NET_SUPERVISOR_V1_0", ["018"] = "UserModule_DORVOTOR", ["019"] = "UserModule_ECLER_TP_NET_ZONER_V1_0",
            ["022"] = "UserModule_XLVL_XMUTE_V1_3", ["023"] = "UserModule_XLVL_XMUTE_V1_5",
        };

        void StartModule(string number, IEnumerable<string> parameters, bool prefixed)
        {
            // Main catches this ArgumentException and reports it as a start error.
            if (!Modules.TryGetValue(number, out var assembly)) throw new ArgumentException($"no module {number}");
            // Takes the first concrete SplusObject subclass in the assembly. First throws if there
            // is none.
            var type = Assembly.Load(assembly).GetTypes().First(t => typeof(SplusObject).IsAssignableFrom(t) && !t.IsAbstract);
            // The type needs a constructor taking the assembly name, the number and an encoding,
            // or Activator throws.
            var module = (SplusObject)Activator.CreateInstance(type, assembly, number, CrestronStringEncoding.eEncodingASCII);
            string prefix = prefixed ? number + "." : "";
            // The trace writer is set before the two initialise calls, so any trace they write is
            // printed too.
            module.TraceWriter = text => Print($"{prefix}trace: {Escape(text)}");
            module.LogosSplusInitialize();
            module.LogosSimplSharpInitialize();

            var inputs = new Dictionary<string, object>();
            var outputs = new Dictionary<object, string>();
            // Walks from the concrete type up to, but not including, SplusObject. DeclaredOnly
            // makes each class contribute only its own fields, so no field is visited twice.
            for (var t = type; t != typeof(SplusObject); t = t.BaseType)
                foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    // A field named "NAME__DOLLAR__" is exposed as "NAME$".
                    string name = f.Name.Replace("__DOLLAR__", "$");
                    object value = f.GetValue(module);
                    // Outputs are keyed by the output object itself. The Emitted handler uses that
                    // object to find the printable name.
                    if (value is SplusOutput) outputs[value] = name;
                    else if (IsInput(value)) inputs[name] = value;
                    else if (value != null && value.GetType().IsGenericType && value.GetType().GetGenericTypeDefinition() == typeof(InOutArray<>))
                    {
                        var indexer = value.GetType().GetProperty("Item");
                        // Elements are read through the indexer from 1 to Count with a uint index.
                        // An array of three inputs named IN becomes "IN[1]", "IN[2]" and "IN[3]".
                        int count = (int)value.GetType().GetProperty("Count").GetValue(value);
                        for (uint i = 1; i <= count; i++)
                        {
                            object element = indexer.GetValue(value, new object[] { i });
                            if (element is SplusOutput) outputs[element] = $"{name}[{i}]";
                            else if (IsInput(element)) inputs[$"{name}[{i}]"] = element;
                        }
                    }
                }
            // Emissions from outputs that are not in the map print nothing. String values are
            // quoted and escaped, and any other value prints through its ToString.
            module.Emitted += (output, value) =>
            {
                if (outputs.TryGetValue(output, out var name))
                    Print($"{prefix}{name} = {(value is string s ? Quote(s) : value)}");
            };
            // Once registered, the module is reachable by Apply and by its prefix.
            lock (_modules) _modules.Add((number, module, inputs));

            // Parameters are set after the initialise calls but before CompleteInitialization and
            // FunctionMain. A bad parameter prints an error, but the module still starts.
            foreach (var p in parameters)
            {
                int eq = p.IndexOf('=');
                // "CORENAME=amp1" looks up inputs["CORENAME"]. A text without '=' or with an
                // unknown name gives "unknown parameter ...".
                string error = eq < 0 || !inputs.TryGetValue(p.Substring(0, eq), out var target) ? $"unknown parameter {p}"
                    : SetParameter(target, p.Substring(eq + 1));
                if (error != null) Print("error: " + error);
            }
            module.CompleteInitialization();
            // As a background thread, a FunctionMain that never returns does not keep the process
            // alive. The thread name is the module number.
            var main = new Thread(() => module.FunctionMain(null)) { IsBackground = true, Name = number };
            _mains.Add(main);
            main.Start();
        }

        /// <summary>Waits until the FunctionMain of every module started has returned; false when the time runs out.</summary>
        public bool WaitStarted(int timeoutMs = 10000) => _mains.All(t => t.Join(timeoutMs));

        /// <summary>
        /// Parameters count as inputs, so they can also be set by Apply lines after start.
        /// </summary>
        static bool IsInput(object v) => v is DigitalInput || v is AnalogInput || v is StringInput || v is StringParameter || v is UShortParameter;

        /// <summary>
        /// Returns null on success, otherwise the error text. A ushort value that does not parse,
        /// such as "-1" or "70000", gives "bad parameter value".
        /// </summary>
        static string SetParameter(object target, string text)
        {
            switch (target)
            {
                case StringParameter sp: sp.Drive(text); return null;
                case UShortParameter up when ushort.TryParse(text, out var u): up.Value = u; return null;
                default: return $"bad parameter value {text}";
            }
        }

        /// <summary>Applies one input line; prints and returns an error text when the line cannot be used.</summary>
        public string Apply(string line)
        {
            // The line is trimmed first. The result is null when the line was applied.
            string error = TryApply(line.Trim());
            if (error != null) Print("error: " + error);
            return error;
        }

        string TryApply(string line)
        {
            // A line has the form [NUMBER.]NAME[=VALUE]. The value is everything after the first
            // '='.
            int eq = line.IndexOf('=');
            string name = eq < 0 ? line : line.Substring(0, eq);
            // With exactly one module, a bare name goes to it, so the prefix is optional.
            var module = _modules.Count == 1 ? _modules[0] : default;
            int dot = name.IndexOf('.');
            // The text before the first dot is taken as a prefix only when it names a started
            // module. Otherwise the whole name, dot included, is looked up in the single module,
            // or with several modules the line gives "name the module of ...".
            var named = dot > 0 ? _modules.FirstOrDefault(m => m.Prefix == name.Substring(0, dot)) : default;
            if (named.Module != null)
            {
                module = named;
                name = name.Substring(dot + 1);
            }
            if (module.Module == null) return $"name the module of {line}";
            if (!module.Inputs.TryGetValue(name, out var input)) return $"unknown signal {name}";
            // A bare name on a digital input is a pulse: true, then false. Any other input type
            // needs "=VALUE".
            if (eq < 0)
            {
                if (input is not DigitalInput push) return $"{name} needs a value";
                push.Drive(true);
                push.Drive(false);
                return null;
            }
            string text = line.Substring(eq + 1);
            switch (input)
            {
                // A digital input accepts only "0" or "1". Anything else falls to the default case
                // and is rejected.
                case DigitalInput d when text == "0" || text == "1": d.Drive(text == "1"); return null;
                // An analog value must parse as a ushort, from 0 to 65535.
                case AnalogInput a when ushort.TryParse(text, out var u): a.Drive(u); return null;
                case StringInput s:
                    // Quoted text is unescaped, and unquoted text is used as is. An empty value
                    // drives an empty string.
                    var value = Unquote(text);
                    if (value == null) return $"bad text {text}";
                    s.Drive(value);
                    return null;
                case StringParameter or UShortParameter: return SetParameter(input, text);
                default: return $"bad value {text} for {name}";
            }
        }

        /// <summary>The index in Lines just past the last line waited for.</summary>
        public int Cursor { get { lock (_lines) return _cursor; } }

        /// <summary>Waits until a line equal to <paramref name="line"/> is printed after the last one waited for,
        /// and moves past it; false when the time runs out.</summary>
        public bool WaitFor(string line, int timeoutMs = 10000)
        {
            // The deadline is fixed once, so wake-ups from unrelated lines do not extend the total
            // wait.
            var end = DateTime.UtcNow.AddMilliseconds(timeoutMs);
            lock (_lines)
                while (true)
                {
                    // The search starts at the cursor, so each printed line satisfies at most one
                    // WaitFor. Waiting twice for "X = 1" needs two such lines after the cursor.
                    int at = _lines.IndexOf(line, _cursor);
                    if (at >= 0) { _cursor = at + 1; return true; }
                    var left = end - DateTime.UtcNow;
                    if (left <= TimeSpan.Zero) return false;
                    // Monitor.Wait releases _lines while it sleeps, and the PulseAll in Print
                    // wakes it to search again.
                    Monitor.Wait(_lines, left);
                }
        }

        void Print(string line)
        {
            lock (_lines)
            {
                _lines.Add(line);
                // The sink runs inside the lock, so lines reach it one at a time and in the order
                // they are stored.
                _print?.Invoke(line);
                Monitor.PulseAll(_lines);
            }
        }

        static string Escape(string s)
        {
            var b = new StringBuilder();
            // \r, \n, " and \ get their own escapes. Any other control character, and DEL, becomes
            // \xHH, so char 7 prints as "\x07". Characters from 0x80 up pass through unchanged.
            foreach (char c in s)
                b.Append(c switch
                {
                    '\r' => "\\r", '\n' => "\\n", '"' => "\\\"", '\\' => "\\\\",
                    _ when c < 0x20 || c == 0x7f => $"\\x{(int)c:X2}",
                    _ => c.ToString(),
                });
            return b.ToString();
        }

        static string Quote(string s) => "\"" + Escape(s) + "\"";

        /// <summary>Reads "text" with the escapes \r \n \" \\ \xHH; an unquoted text is taken as it is.</summary>
        static string Unquote(string text)
        {
            // Text not starting with a quote is returned verbatim, so backslashes in it stay
            // literal.
            if (!text.StartsWith('"')) return text;
            // A lone quote, or a text without a closing quote, returns null, which Apply reports
            // as "bad text".
            if (text.Length < 2 || !text.EndsWith('"')) return null;
            var b = new StringBuilder();
            for (int i = 1; i < text.Length - 1; i++)
            {
                if (text[i] != '\\') { b.Append(text[i]); continue; }
                // A backslash directly before the closing quote has nothing to escape and fails.
                if (++i >= text.Length - 1) return null;
                switch (text[i])
                {
                    case 'r': b.Append('\r'); break;
                    case 'n': b.Append('\n'); break;
                    case '"': case '\\': b.Append(text[i]); break;
                    // \x needs two hex digits before the closing quote, in either case, so "\x0d"
                    // gives a carriage return. Escape writes exactly these forms, so
                    // Unquote(Quote(s)) returns s.
                    case 'x' when i + 2 < text.Length - 1 && int.TryParse(text.AsSpan(i + 1, 2), NumberStyles.HexNumber, null, out var h):
                        b.Append((char)h); i += 2; break;
                    default: return null;
                }
            }
            return b.ToString();
        }
    }
}
