// Stand-in of the control processor's runtime: the S+ function library (positions are 1-based).
using System;
using System.Threading;
using Crestron.Logos.SplusObjects;

namespace Crestron.Logos.SplusLibrary
{
    public static class Functions
    {
        static string S(CrestronString s) => s?.ToString() ?? "";

        public static int Find(CrestronString match, CrestronString source)
        {
            string m = S(match);
            return m.Length == 0 ? 0 : S(source).IndexOf(m, StringComparison.Ordinal) + 1;
        }

        public static CrestronString Left(CrestronString source, int count)
        {
            string s = S(source);
            return count <= 0 ? "" : count >= s.Length ? s : s.Substring(0, count);
        }

        public static CrestronString Mid(CrestronString source, int start, int count)
        {
            string s = S(source);
            int from = Math.Max(start, 1) - 1;
            if (from >= s.Length || count <= 0) return "";
            return s.Substring(from, Math.Min(count, s.Length - from));
        }

        /// <summary>Cuts the text through the first match from the source and returns it; "" when absent.</summary>
        public static CrestronString Remove(CrestronString match, CrestronString source)
        {
            lock (source.Sync)
            {
                int at = Find(match, source);
                if (at == 0) return "";
                return Remove(at - 1 + S(match).Length, source);
            }
        }

        /// <summary>Cuts the first count characters from the source and returns them.</summary>
        public static CrestronString Remove(int count, CrestronString source)
        {
            lock (source.Sync)
            {
                string s = S(source);
                count = Math.Max(0, Math.Min(count, s.Length));
                source.Set(s.Substring(count));
                return s.Substring(0, count);
            }
        }

        /// <summary>Waits until the delimiter is in the buffer, then cuts and returns the text through it.</summary>
        public static CrestronString Gather(CrestronString delimiter, CrestronString buffer)
        {
            lock (buffer.Sync)
            {
                while (Find(delimiter, buffer) == 0)
                    Monitor.Wait(buffer.Sync);
                return Remove(delimiter, buffer);
            }
        }

        public static void ClearBuffer(CrestronString buffer) { buffer.Set(""); }
        public static int Length(CrestronString s) => S(s).Length;
        public static CrestronString Chr(int code) => ((char)code).ToString();
        public static CrestronString ItoA(int value) => value.ToString();

        /// <summary>Skips leading non-digits and reads the first run of digits; 0 when there is none.</summary>
        public static int Atoi(CrestronString s)
        {
            string t = S(s);
            int i = 0, value = 0;
            while (i < t.Length && !char.IsAsciiDigit(t[i])) i++;
            for (; i < t.Length && char.IsAsciiDigit(t[i]); i++)
                value = unchecked(value * 10 + (t[i] - '0'));
            return value;
        }

        public static int Not(int value) => value == 0 ? 1 : 0;
        public static int BoolToInt(bool value) => value ? 1 : 0;
        public static bool TestForTrue(int value) => value != 0;
        public static bool TestForTrue(bool value) => value;
        public static bool Boolean(int value) => value != 0;

        public static void Delay(int hundredths) { Thread.Sleep(Math.Max(0, hundredths) * 10); }

        public static int GetLastModifiedArrayIndex(SignalEventArgs args) => (int)(args.Port.Number - args.Port.ArrayBase + 1);

        public static string GetExceptionMessage(Exception e) => e?.Message ?? "";
    }
}
