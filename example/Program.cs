using System;
using System.Linq;
using System.Threading;

namespace Example
{
    /// <summary>
    /// Starts modules by number ("002 USERNAME=admin + 016 CORENAME=amp1"), then applies each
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
                Console.Error.WriteLine("usage: example NNN [NAME=value ...] [+ NNN ...] | convertip ADDRESS:PORT USER PASSWORD CERTFILE | player ADDRESS PORT");
                return 2;
            }
            if (args[0] == "convertip" && args.Length == 5)
                return Library(() => LibraryExamples.ConvertIP(args[1], args[2], args[3], args[4], Console.ReadLine));
            if (args[0] == "player" && args.Length == 3 && uint.TryParse(args[2], out uint port))
                return Library(() => LibraryExamples.Player(args[1], port, Console.ReadLine));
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

        /// <summary>Runs a library example to the end of the input, then leaves its replies three seconds.</summary>
        static int Library(Action run)
        {
            run();
            Thread.Sleep(3000);
            return 0;
        }
    }
}
