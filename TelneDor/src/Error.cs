/*
 * Reports errors by writing each message twice: to the Crestron console and to the controller's
 * ErrorLog. There is no enable flag or level, so every call produces output. The prefix holds the
 * time, the two-digit application number and an "Err" tag. NameModule is stored but is not part of
 * that text.
 */
using System;
using Crestron.SimplSharp;

namespace TelneDor
{
    public class Error
    {
        public string NameModule { get; set; }
        string App = InitialParametersClass.ApplicationNumber.ToString("00");
        public Error() { }

        public Error(string NameModule)
        {
            this.NameModule = NameModule;
        }

        public void PrintLine(string message)
        {
            CrestronConsole.PrintLine(DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss.fff") + " | App" + App + " | Err  |" + message);
            ErrorLog.Error(DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss.fff") + " | App" + App + " | Err  |" + message);
        }
        /// <summary>
        /// The same format arguments are applied to both the console line and the ErrorLog entry.
        /// </summary>
        public void PrintLine(string message, params object[] args)
        {
            CrestronConsole.PrintLine(DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss.fff") + " | App" + App + " | Err  |" + message, args);
            ErrorLog.Error(DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss.fff") + " | App" + App + " | Err  |" + message, args);
        }

        /// <summary>
        /// Only the console output lacks a line terminator. The ErrorLog entry is written the same
        /// way as in PrintLine.
        /// </summary>
        public void Print(string message)
        {
            CrestronConsole.Print(DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss.fff") + " | App" + App + " | Err  |" + message);
            ErrorLog.Error(DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss.fff") + " | App" + App + " | Err  |" + message);
        }

        public void Print(string message, params object[] args)
        {
            CrestronConsole.Print(DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss.fff") + " | App" + App + " | Err  |" + message, args);
            ErrorLog.Error(DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss.fff") + " | App" + App + " | Err  |" + message, args);
        }
    }
}
