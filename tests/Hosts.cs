using System.Linq;
using Example;
using Xunit;

namespace Tests
{
    /// <summary>Starts modules through the example's host and checks what they print.</summary>
    static class Hosts
    {
        public static ModuleHost Start(string commandLine)
        {
            var host = new ModuleHost();
            host.Start(commandLine.Split(' ', System.StringSplitOptions.RemoveEmptyEntries));
            return host;
        }

        public static void Send(this ModuleHost host, params string[] lines)
        {
            foreach (var line in lines)
                Assert.Null(host.Apply(line));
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
