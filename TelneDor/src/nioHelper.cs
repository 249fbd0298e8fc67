/*
 * Static helpers for strings and times. They join two strings while skipping empty ones
 * (DeviceName uses this to build debug module names), wrap Replace with guards, turn an elapsed
 * and a total time into a progress value from 0 to 65535, and re-read text whose characters each
 * hold one UTF-8 byte.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Crestron.SimplSharp;
using Crestron.SimplSharp.Cryptography;


namespace TelneDor
{
    public static class nioHelper
    {
        /// <summary>
        /// Empty or null parts are skipped: ("a", "") gives "a", ("a", "b") gives "a b", and two
        /// empty parts give "".
        /// </summary>
        public static string ConcatenateStrings(string string1, string string2)
        {
            var parts = new List<string>();
            if (!string.IsNullOrEmpty(string1))
                parts.Add(string1);
            if (!string.IsNullOrEmpty(string2))
                parts.Add(string2);
            return string.Join(" ", parts.ToArray());
        }
        /// <summary>
        /// Same as the two-argument form but with a chosen separator, so ("nioQueue3.1", "Tv1",
        /// ":") gives "nioQueue3.1:Tv1".
        /// </summary>
        public static string ConcatenateStrings(string string1, string string2, string join)
        {
            var parts = new List<string>();
            if (!string.IsNullOrEmpty(string1))
                parts.Add(string1);
            if (!string.IsNullOrEmpty(string2))
                parts.Add(string2);
            return string.Join(join, parts.ToArray());
        }
        
        /// <summary>
        ///  Replaces all instances of the search string with a replace string.
        /// </summary>
        /// <param name="source">The string</param>
        /// <param name="search">The string to search for</param>
        /// <param name="replaceStr">The string to replace all occurrences of search</param>
        public static string Replace(string source, string search, string replaceStr)
        {
            // Returns the source unchanged when the source or search string is null or empty, or
            // when nothing would change. This also avoids the ArgumentException that
            // string.Replace throws for an empty search.
            if (string.IsNullOrEmpty(source) || string.IsNullOrEmpty(search) || search == replaceStr)
            {
                return source;
            }
            return source.Replace(search, replaceStr);
        }
        /// <summary>
        /// For example, "1:30" of "3:00" gives 90 / 180 = 0.5, and 0.5 * 65535 = 32767.5, which the
        /// cast truncates to 32767. A total of 0, including an unrecognised format, yields 0.
        /// </summary>
        public static UInt16 CalculateProgress(string currentTime, string totalTime)
        {
            var current = ConvertToSeconds(currentTime);
            var total = ConvertToSeconds(totalTime);
            if (total == 0)
            {
                return 0;
            }
            var fraction = (double)current / total;
            // A current time beyond the total gives a fraction above 1, which is shown as full
            // scale.
            return (UInt16)(Math.Min(fraction, 1) * 0xffff);
        }
        /// <summary>
        /// Accepts "h:m:s" or "m:s" and returns 0 for any other number of parts. A non-numeric part
        /// makes int.Parse throw, and CalculateProgress does not catch that.
        /// </summary>
        private static int ConvertToSeconds(string time)
        {
            string[] parts = time.Split(':');
            int h = 0, m = 0, s = 0;
        
            if (parts.Length == 3)
            {
                h = int.Parse(parts[0]);
                m = int.Parse(parts[1]);
                s = int.Parse(parts[2]);
            }
            else if (parts.Length == 2)
            {
                m = int.Parse(parts[0]);
                s = int.Parse(parts[1]);
            }
            else
            {
                return 0;
            }
        
            return h * 3600 + m * 60 + s;
        }
        /// <summary>
        /// Encodes each character as one ISO-8859-1 byte and decodes the bytes as UTF-8, so text
        /// whose characters each hold a single UTF-8 byte is reassembled. For example, the two
        /// characters U+00C3 U+00A9 become "é". On any exception the input is logged and returned
        /// unchanged.
        /// </summary>
        public static string ConvertToASCII(string input)
        {
            try
            {
                var sourceEncoding = Encoding.GetEncoding("ISO-8859-1"); 
                byte[] utf8Bytes = sourceEncoding.GetBytes(input); 
                return Encoding.UTF8.GetString(utf8Bytes, 0, utf8Bytes.Length);
            }
            catch (Exception e)
            {
                CrestronConsole.PrintLine("ConvertToASCII Exception:{0}", e);
                return input;
            }
        }
    }
}
