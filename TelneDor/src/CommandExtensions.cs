/*
 * Provides one extension method that rewrites a write-style command (SET, INC or DEC) into the
 * matching read (GET) on the same object. The caller's Command instance is changed rather than
 * copied.
 */
using System;
using Crestron.SimplSharp;

namespace TelneDor
{
    public static class CommandExtensions
    {
        /// <summary>
        /// Changes a SET, INC or DEC command in place into a GET and returns the same object; other
        /// types come back unchanged.
        /// </summary>
        public static Command ToGetCmd(this Command command, ushort waitResponse)
        {
            // A null command passes straight through as null.
            if (command == null)
            {
                return null;
            }

            if (command.Type == "SET" || command.Type == "INC" || command.Type == "DEC")
            {
                // Only the last non-empty parameter is cleared, which drops the value being
                // written. For example, SET with Param1 "VOL", Param2 "CH1" and Param3 "10" clears
                // Param3 and leaves GET VOL CH1.
                if (!string.IsNullOrEmpty(command.Param4))
                {
                    command.Param4 = "";
                }
                else if (!string.IsNullOrEmpty(command.Param3))
                {
                    command.Param3 = "";
                }
                else if (!string.IsNullOrEmpty(command.Param2))
                {
                    command.Param2 = "";
                }
                else if (!string.IsNullOrEmpty(command.Param1))
                {
                    command.Param1 = "";
                }

                command.Type = "GET";
                // The new GET does not ask for another automatic GET. It takes the caller's wait
                // value and has its priority reset to zero.
                command.AutoGet = false;
                command.WaitResponse = waitResponse;
                command.Priority = 0;
            }

            return command;
        }
    }
}
