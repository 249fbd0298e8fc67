/*
 * Holds small helpers used by the core: null checks for any type, escaping strings into printable
 * form for logs, reading the first number in a text as tenths, splitting text while keeping
 * delimiters, and adding to a list without duplicates.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Crestron.SimplSharp;
using System.Text.RegularExpressions;
using System.Text;

namespace TelneDor
{
    public static class ExtensionMethods
    {
        /// <summary>
        /// For a non-nullable value type, the comparison with null is always false, so DoesNotExist
        /// returns false and Exists returns true.
        /// </summary>
        public static bool DoesNotExist<T>(this T field)
        {
            return field == null;
        }

        public static bool Exists<T>(this T field)
        {
            return field != null;
        }

        /// <summary>
        /// Escape literal string to avoid <CR><LF> and others ctrl characters
        /// </summary>
        /// <param name="literal">Literal string</param>
        /// <returns>Escaped literal string</returns>
        public static string EscapeLiteralString(this string literal)
        {
            // The literal must not be null, since its Length is read first. The output is wrapped
            // in double quotes.
            StringBuilder writer = new StringBuilder("\"", literal.Length + 2);

            for (int index = 0; index < literal.Length; index++)
            {
                char character = literal[index];
                // Control characters below space become backslash escapes: "A\r\n" turns into
                // A\r\n as visible text. Those without a named escape become \x and two hex
                // digits, such as \x1B.
                if (character < ' ')
                {
                    writer.Append('\\');
                    switch (character)
                    {
                        case '\0':
                            writer.Append('0');
                            break;
                        case '\a':
                            writer.Append('a');
                            break;
                        case '\b':
                            writer.Append('b');
                            break;
                        case '\f':
                            writer.Append('f');
                            break;
                        case '\n':
                            writer.Append('n');
                            break;
                        case '\r':
                            writer.Append('r');
                            break;
                        case '\t':
                            writer.Append('t');
                            break;
                        case '\v':
                            writer.Append('v');
                            break;
                        default:
                            writer.Append("x").Append(((ushort)character).ToString("X02"));
                            break;
                    }
                }
                else if (character < 127)
                {
                    // write as a regular character
                    if (character == '\"' || character == '\\')
                    {
                        writer.Append('\\');
                    }
                    writer.Append(character);
                }
                else
                {
                    // write hex
                    writer.Append("\\x").Append(((ushort)character).ToString("X02"));
                }
            }

            return writer.Append('"').ToString();
        }

        /// <summary>
        /// Escape literal string to avoid <CR><LF> and others ctrl characters
        /// </summary>
        /// <param name="literal">Literal string</param>
        /// <returns>Escaped literal string</returns>
        public static string EscapeLiteralStringHex(this string literal)
        {
            StringBuilder writer = new StringBuilder("\"", literal.Length + 2);

            for (int index = 0; index < literal.Length; index++)
            {
                char character = literal[index];

                // Every character becomes \x and hex, including printable ones: "OK" gives
                // "\x4F\x4B" inside quotes.
                writer.Append("\\x").Append(((ushort)character).ToString("X02"));
            }

            return writer.Append('"').ToString();
        }

        /// <summary>
        /// Replace special char with unicode representation
        /// </summary>
        /// <param name="strValue">input string</param>
        /// <returns>output string</returns>
        public static string ToUnicode(this string strValue)
        {
            string result = "";

            foreach (var character in strValue)
            {
                if (character > 127)
                    result += "\\u" + ((int)character).ToString("x4");
                else
                    result += character;
            }
            return result;
        }

        public static int Atoi(this string Data)
        {
            int Result = 0;

            if (!String.IsNullOrEmpty(Data))
            {
                // The first number is read in tenths: rounded to one decimal place, with its point
                // removed. For example, "12.5dB" gives 125 and "7" gives 70. A value over 6553.5
                // makes ToUInt16 throw.
                Match m = Regex.Match(Data, @"\d+(\.\d+)?");

                // Text with no digits returns 0. The pattern has no sign, so "-3" gives 30.
                if (m.Value.Length > 0)
                {
                    Result = Convert.ToUInt16(String.Format(CultureInfo.InvariantCulture, "{0:F1}", Double.Parse(m.Value, CultureInfo.InvariantCulture)).Replace(".", ""));
                }
            }

            return Result;
        }

        public static IEnumerable<string> SplitAndKeep(this string s, char[] delims)
        {
            int start = 0, index;

            // Each yielded piece ends with its delimiter, and pieces that would be only a
            // delimiter are skipped. "a\nb\n\nc" gives "a\n", "b\n" and "c". The pieces are
            // produced only as the result is enumerated.
            while ((index = s.IndexOfAny(delims, start)) != -1)
            {
                if (index - start > 0)
                    yield return s.Substring(start, index - start + 1);
                start = index + 1;
            }

            if (start < s.Length)
            {
                yield return s.Substring(start);
            }
        }

        public static bool AddIfNotExists<T>(this List<T> list, T value)
        {
            // Uses List.Contains equality and returns true only when the value was added.
            if (!list.Contains(value))
            {
                list.Add(value);
                return true;
            }
            return false;
        }
    }
}
