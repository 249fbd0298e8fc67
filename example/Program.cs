using System;
using System.Linq;
using System.Threading;

namespace Example
{
    /// <summary>
    /// Starts modules by folder number ("002 USERNAME=admin + 016 CORENAME=amp1"), then applies each
    /// line of standard input (a tenth of a second apart, so that piped lines arrive as typed ones do)
    /// and prints each output emission. At the end of the input it waits until the modules have been
    /// quiet for three seconds.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.Error.WriteLine("usage: example NNN [NAME=value ...] [+ NNN ...]");
                return 2;
            }
            var host = new ModuleHost(line => Console.WriteLine(line));
            try { host.Start(args); }
            catch (ArgumentException e) { Console.Error.WriteLine("error: " + e.Message); return 2; }
            string line;
            while ((line = Console.ReadLine()) != null)
                if (line.Trim().Length > 0)
                {
                    host.Apply(line);
                    Thread.Sleep(100);
                }
            for (int seen = -1; seen != host.Lines.Count; Thread.Sleep(3000))
                seen = host.Lines.Count;
            return 0;
        }
    }
}
