/*
 * Pairs a command string with a numeric timeout. Every constructor that is not given a timeout
 * sets it to zero, and the empty constructor also sets the command to an empty string.
 */
using System;

namespace TelneDor
{
    public class nioQueueCmd
    {
        public string command { get; set; }
        public long timeout { get; set; }

        public nioQueueCmd()
        {
            command = String.Empty;
            timeout = 0;
        }

        public nioQueueCmd(string command)
        {
            this.command = command;
            this.timeout = 0;
        }

        public nioQueueCmd(string command, long timeout)
        {
            this.command = command;
            this.timeout = timeout;
        }
    }
}
