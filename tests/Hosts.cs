using System.Linq;
using Example;
using Xunit;

namespace Tests
{
    /// <summary>Starts modules through the example's host and checks what they print.</summary>
    static class Hosts
    {
        /// <summary>Starts the modules of <paramref name="commandLine"/>, split at spaces, then <paramref name="parameters"/>
        /// as they are (one each, so a value may hold a space).</summary>
        public static ModuleHost Start(string commandLine, params string[] parameters)
        {
            var host = new ModuleHost();
            host.Start(commandLine.Split(' ', System.StringSplitOptions.RemoveEmptyEntries).Concat(parameters));
            return host;
        }

        /// <summary>Starts the core module 013 under <paramref name="core"/>, then the module on the same core
        /// with its parameters, and waits until the module has registered.</summary>
        public static ModuleHost StartOnCore(string module, string core, params string[] parameters)
        {
            var host = Start($"013 CORENAME={core} AUTOCONNECT=0 + {module} CORENAME={core}", parameters);
            host.Expect($"{module}.INITIALIZED_FB = 1");
            return host;
        }

        /// <summary>A module whose CORENAME names no core reports INITIALIZED_FB = 0.</summary>
        public static void ExpectNoCore(string module)
        {
            Start($"013 CORENAME=core{module} AUTOCONNECT=0 + {module} CORENAME=none{module}").Expect($"{module}.INITIALIZED_FB = 0");
        }

        public static void Send(this ModuleHost host, params string[] lines)
        {
            foreach (var line in lines)
                Assert.Null(host.Apply(line));
        }

        /// <summary>SYSCONNECT, SYSDISCONNECT and GETALL send their system lines on TX$.</summary>
        public static void ExpectSystemCommands(this ModuleHost host)
        {
            host.Send("SYSCONNECT");
            host.Expect("TX$ = \"SYSTEM CONNECT\\n\"");
            host.Send("SYSDISCONNECT");
            host.Expect("TX$ = \"SYSTEM DISCONNECT\\n\"");
            host.Send("GETALL");
            host.Expect("TX$ = \"GET ALL\\n\"");
        }

        /// <summary>LOCKPANELON and AUTOLOADPRST1ON set then get, GETALL asks for all (the amplifiers 005 and 006).</summary>
        public static void ExpectPanelAutoloadAndGetAll(this ModuleHost host)
        {
            host.Send("LOCKPANELON");
            host.Expect("TX$ = \"SET PANEL_LOCKED ON\\n\"", "TX$ = \"GET PANEL_LOCKED\\n\"");
            host.Send("AUTOLOADPRST1ON");
            host.Expect("TX$ = \"SET AUTOLOAD_PRESET1 ON\\n\"", "TX$ = \"GET AUTOLOAD_PRESET1\\n\"");
            host.Send("GETALL");
            host.Expect("TX$ = \"GET ALL\\n\"");
        }

        /// <summary>Each line must be printed, in this order, after the last one expected.</summary>
        public static void Expect(this ModuleHost host, params string[] lines)
        {
            foreach (var line in lines)
                Assert.True(host.WaitFor(line), $"missing: {line}\nprinted:\n{string.Join("\n", host.Lines)}");
        }

        /// <summary>The next line printed on the signal of <paramref name="line"/> after the last one expected is that line.</summary>
        public static void ExpectNext(this ModuleHost host, string line)
        {
            int from = host.Cursor;
            host.Expect(line);
            string signal = line.Substring(0, line.IndexOf(" = ") + 3);
            Assert.DoesNotContain(host.Lines.Skip(from).Take(host.Cursor - 1 - from), l => l.StartsWith(signal));
        }
    }
}
