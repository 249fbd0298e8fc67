/*
 * Wraps a received Command for event handlers. The type and four parameters are copied into
 * read-only properties when the object is built. If the Command is changed later, ReceivedCommand
 * shows the change but these copies keep the old values.
 */
using System;
using Crestron.SimplSharp;

namespace TelneDor
{
    public class CommandEventArgs : EventArgs
    {
        public Command ReceivedCommand { get; private set; }
        public string Type { get; private set; }
        public string Param1 { get; private set; }
        public string Param2 { get; private set; }
        public string Param3 { get; private set; }
        public string Param4 { get; private set; }

        public CommandEventArgs(Command command)
        {
            this.ReceivedCommand = command;
            this.Type = command.Type;
            this.Param1 = command.Param1;
            this.Param2 = command.Param2;
            this.Param3 = command.Param3;
            this.Param4 = command.Param4;
        }
        /// <summary>
        /// Leaves every property null, including ReceivedCommand, so handlers cannot assume a
        /// command is attached.
        /// </summary>
        public CommandEventArgs()
        {
        }
    }
}
