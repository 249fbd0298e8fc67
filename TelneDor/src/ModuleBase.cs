/*
 * Base for a module that attaches itself to a named core taken from CoreMain.Cores. RegisterModule
 * has to succeed first, because SubscribeCommand, OnModuleReceived and FireSusbscribedEvent all
 * dereference myCore. Once attached, the core's subscribe event is relayed through
 * FireSusbscribedEvent to OnSusbscribedEvent. Incoming commands reach ModuleReceived through
 * OnModuleReceived. SubscribeCommands collects DATA commands, and SendCommand forwards outgoing
 * ones to the core.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Crestron.SimplSharp;

namespace TelneDor
{
    public class ModuleBase
    {
        public string NameModule { get; set; }
        public string CoreName { get; set; }
        public List<Command> SubscribeCommands { get; private set; }
        /// <summary>
        /// Filled by TryGetValue during registration and set to null when the lookup fails.
        /// SendCommand checks it, but the logging paths do not.
        /// </summary>
        internal CoreManager myCore;
        public event EventHandler<CommandEventArgs> ModuleReceived;
        public event EventHandler OnSusbscribedEvent;

        public ModuleBase()
        {
            SubscribeCommands = new List<Command>();
        }

        private void myCore_OnSubscribeEvent(bool obj)
        {
            FireSusbscribedEvent();
        }

        /// <summary>
        /// RegisterModule comunication whit crestron
        /// </summary>
        /// <param name="Name"></param>
        /// <returns></returns>
        public int RegisterModule(string Name, string CoreName)
        {
            try
            {
                NameModule = Name;
                this.CoreName = CoreName;
                // A local logger enabled at Level1. Its PrintLine calls below pass no level, so
                // they print whenever it is enabled.
                Debug debug = new Debug(NameModule);
                debug.Enable();
                // Holding the lock on the shared dictionary keeps the lookup and the core's
                // registration together as one step.
                lock (CoreMain.Cores)
                {
                    if (CoreMain.Cores.ContainsKey(this.CoreName))
                    {
                        if (CoreMain.Cores.TryGetValue(this.CoreName, out myCore))
                        {
                            if (myCore.RegisterModule(this))
                            {
                                // The relay is attached only after the core accepts the module. A
                                // refused or failed registration leaves no handler on the core.
                                myCore.OnSubscribeEvent += myCore_OnSubscribeEvent;
                                return 1;
                            }
                            else
                            {
                                return 0;
                            }
                        }
                        else
                        {
                            // A failed TryGetValue sets myCore to null, so this message is printed
                            // on that path.
                            if (myCore == null) debug.PrintLine("Module {0} not regiter on CoreName {1}. Core not found!.", NameModule, CoreName);

                            return 0;
                        }
                    }
                    else
                    {
                        debug.PrintLine("Module {0} not regiter on CoreName {1}. Core not found!.", NameModule, CoreName);
                        return 0;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception during registration is logged through Error and reported as 0, the
                // same result as a refusal.
                Error error = new Error(NameModule);
                error.PrintLine("Exception registering Module {0}:{1}", NameModule, ex.Message);
                return 0;
            }
        }

        /// <summary>
        /// Include in List Commands to subscribe when comm is Ok
        /// </summary>
        /// <param name="param1"></param>
        /// <param name="param2"></param>
        /// <param name="param3"></param>
        /// <param name="param4"></param>
        public void SubscribeCommand(string param1, string param2, string param3, string param4)
        {
            // Subscriptions are stored as DATA commands with no auto GET, no wait and priority
            // zero.
            Command command = new Command { Type = "DATA", Param1 = param1, Param2 = param2, Param3 = param3, Param4 = param4, AutoGet = false, WaitResponse = 0, Priority = 0 };
            lock (SubscribeCommands)
            {
                // Duplicates are filtered with List.Contains, which relies on Command's equality.
                if (!SubscribeCommands.Contains(command))
                {
                    // Throws if no core has been assigned yet.
                    myCore.Debug.PrintLine(Debug.Level.Level3, "SubscribeCommand():{0} Command:{1}", NameModule, command.ToString());
                    SubscribeCommands.Add(command);
                }
            }
        }

        /// <summary>
        /// Include in List Commands to subscribe when comm is Ok but whit params in string
        /// </summary>
        /// <param name="data"></param>
        public void SubscribeCommandWithData(string data)
        {
            try
            {
                List<string> args = new List<string>();
                // Each match is either a double-quoted run or a run of non-space characters. For
                // example, VOL "Main Room" 10 gives VOL, Main Room and 10.
                MatchCollection matchs = Regex.Matches(data, @"[\""].+?[\""]|\S+");
                foreach (Match match in matchs)
                {
                    // Every quote character in the token is removed, not only the outer pair.
                    string arg = match.Value.Replace("\"", "");
                    args.Add(arg);
                }

                // Missing positions become empty strings, and any tokens past the fourth are
                // dropped.
                string param1 = args.Count > 0 ? args[0] : "";
                string param2 = args.Count > 1 ? args[1] : "";
                string param3 = args.Count > 2 ? args[2] : "";
                string param4 = args.Count > 3 ? args[3] : "";

                SubscribeCommand(param1, param2, param3, param4);
            }
            catch (Exception ex)
            {
                // A null data string makes Regex.Matches throw, which ends up here. The report
                // goes through the core's Error and Debug objects.
                myCore.Error.PrintLine("Error encountered into SubscribeCommand({0}) Exception:{1}", data, ex.Message);
                myCore.Debug.PrintLine("SubscribeCommand({0}) Stack info:{1}", data, ex.StackTrace);
            }
        }

        /// <summary>
        /// Method invoke by core when module added on queue
        /// </summary>
        /// <param name="command"></param>
        public void OnModuleReceived(Command command)
        {
            // Logged at Level3 before handlers run, so the log shows the command even if a handler
            // throws.
            myCore.Debug.PrintLine(Debug.Level.Level3, "OnModuleReceived:{0} rcvCommand:{1}", NameModule, command.ToString());
            if (ModuleReceived != null)
                ModuleReceived(this, new CommandEventArgs(command));
        }

        public void FireSusbscribedEvent()
        {
            myCore.Debug.PrintLine(Debug.Level.Level3, "FireSusbscribedEvent:{0}", NameModule);
            if (OnSusbscribedEvent != null)
                OnSusbscribedEvent(this, null);
        }

        /// <summary>
        /// Send command to core to put on queue 
        /// </summary>
        /// <param name="command"></param>
        public void SendCommand(Command command)
        {
            // Without a registered core, the command is dropped with no error.
            if (myCore != null)
            {
                myCore.SendCommand(command);
            }
        }
    }
}
