/*
 * Runs one device session for SIMPL+ callers: modules register here, typed commands go into a
 * NioQueue3 whose Send callback passes each line to SimplSendToDevice, and raw device text comes
 * back through ParseResponse. Responses are joined into whole messages and then routed. SYSTEM
 * PING is answered with PONG and marks the device online. DATA lines feed the device-info outputs
 * and every module with a matching subscription. ERROR lines can mark the device offline and
 * reconnect. Three timers drive the lifecycle: a connect after the last module registers, a
 * subscribe event once responses go quiet, and a periodic reconnect or GET ALL. InitCoreManager
 * must run first, because it configures the queue and attaches the timer handlers.
 */
using System;
using Crestron.SimplSharp;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace TelneDor
{
    public class CoreManager : IDisposable
    {
        /// <summary>
        /// Delimiter for the queue; it is stripped from stored partial responses, and the SYSTEM
        /// PING match must include it.
        /// </summary>
        internal const string cDelimiter = "\n";
        internal const int cLenQueue = 20;
        /// <summary>
        /// Response timeout given to CONNECT, GET ALL and auto-get commands; the queue's own
        /// Timeout is set to this divided by 10, so 20.
        /// </summary>
        internal const int cResponseTimeout = 200;
        /// <summary>
        /// Default ping interval in seconds, sent to the device in PING_INTERVAL.
        /// </summary>
        internal const int cPingInterval = 15;
        internal const int cGetAllInterval = 15000;
        /// <summary>
        /// Lower bound in milliseconds for the get-all period; IntervalGetAll clamps any smaller
        /// value up to this.
        /// </summary>
        internal const int cGetAllIntervalMin = 5000;
        internal const int cRegisterIntervalMs = 1000;
        /// <summary>
        /// Changed only through UpdateOnline, which acts on transitions alone.
        /// </summary>
        internal bool isOnline;

        /// <summary>
        /// Restarted by each successful RegisterModule, so it fires 1000 ms after the last
        /// registration in a burst.
        /// </summary>
        internal RetriggerableTimer RT_Register = new RetriggerableTimer(cRegisterIntervalMs);
        /// <summary>
        /// Restarted by every response while fPendingSubscribed is set, so it fires once no
        /// response has arrived for 1000 ms.
        /// </summary>
        internal RetriggerableTimer RT_Subscribe = new RetriggerableTimer(cRegisterIntervalMs);

        /// <summary>
        /// Periodic tick that reconnects when offline with AutoConnect, or sends GET ALL when
        /// online with AutoGetAll.
        /// </summary>
        internal OscTimer OscGetAllAutoConnect = new OscTimer(cGetAllInterval);

        internal Debug Debug = new Debug("TPNET_Core");
        internal Error Error = new Error("TPNET_Core");

        internal NioQueue3 commandQueue = new NioQueue3();
        /// <summary>
        /// Set by Connect; cleared by Disconnect or after the subscribe event has fired once.
        /// </summary>
        internal bool fPendingSubscribed;
        private int _Interval = cPingInterval;
        private int _IntervalGetAll = cGetAllInterval;

        /// <summary>
        /// Guards Modules so register and deregister cannot change the list while a response is
        /// being dispatched over it.
        /// </summary>
        private readonly object modulesLock = new object();
        private readonly object queueLock = new object();
        private readonly object lastCommandLock = new object();

        public CoreManager()
        {
            Modules = new List<ModuleBase>();
            Name = "";
        }

        public string Name { get; set; }
        public Command LastCommand { get; private set; }
        /// <summary>
        /// Holds the start of an unfinished response, with delimiters removed, until the rest
        /// arrives.
        /// </summary>
        private string PartialResponse { get; set; }
        public List<ModuleBase> Modules { get; private set; }

        public ushort AutoConnect
        {
            get { return (ushort)(_AutoConnect ? 1 : 0); }
            set
            {
                // Only 1 enables; any other value, such as 2, disables.
                _AutoConnect = value == 1;
                Debug.PrintLine("Updated AutoConnect: {0}", value);
            }
        }
        private bool _AutoConnect { get; set; }
        public ushort AutoGetAll
        {
            get { return (ushort)(_AutoGetAll ? 1 : 0); }
            set
            {
                _AutoGetAll = value == 1;
                Debug.PrintLine("Updated AutoGetAll: {0}", value);
            }
        }
        private bool _AutoGetAll { get; set; }

        public ushort Interval
        {
            get { return (ushort)_Interval; }
            set
            {
                // Seconds. When online, the new value is sent right away; otherwise the next
                // Connect sends it.
                _Interval = value;
                Debug.PrintLine("Updated Interval Ping-Pong: {0}s", _Interval);

                if (isOnline)
                {
                    UpdatePingInterval();
                }
            }
        }

        public ushort IntervalGetAll
        {
            get { return (ushort)(_IntervalGetAll / 10); }
            set
            {
                // Input is in tens of milliseconds: 1500 gives 15000 ms and reads back as 1500,
                // while 100 gives 1000 ms, is raised to 5000 and reads back as 500.
                _IntervalGetAll = Math.Max(value * 10, cGetAllIntervalMin);
                Debug.PrintLine("Updated Interval Get All: {0}ms", _IntervalGetAll);
                OscGetAllAutoConnect.SetInterval(_IntervalGetAll);
            }
        }

        public SimplBoolDelegate SimplInitialized { get; set; }
        public SimplStringDelegate SimplSendToDevice { get; set; }
        public SimplStringDelegate SimplError { get; set; }
        public SimplBoolDelegate SimplDeviceOnline { get; set; }
        public SimplStringDelegate SimplDeviceName { get; set; }
        public SimplStringDelegate SimplDeviceModel { get; set; }
        public SimplStringDelegate SimplDeviceVersion { get; set; }
        public SimplStringDelegate SimplDeviceMac1 { get; set; }
        public SimplStringDelegate SimplDeviceMac2 { get; set; }
        public SimplStringDelegate SimplDeviceIp1 { get; set; }
        public SimplStringDelegate SimplDeviceIp2 { get; set; }

        /// <summary>
        /// Raised by the RT_Subscribe handler when responses have gone quiet after a Connect.
        /// </summary>
        public event Action<bool> OnSubscribeEvent;

        public void Fire_SubscribeEvent()
        {
            if (OnSubscribeEvent != null)
            {
                OnSubscribeEvent(true);
            }
        }

        public void InitCoreManager(string name)
        {
            Name = name;
            Debug.NameModule = name;
            Error.NameModule = name;

            // An empty name returns here, before registration, queue setup and timer hookup,
            // leaving the core inert.
            if (String.IsNullOrEmpty(Name))
            {
                Error.PrintLine("Error initializing device core. Name cannot be empty!");
                return;
            }
            // Replaces the module list with a new empty one.
            Modules = new List<ModuleBase>();

            // RegisterCore returning false means the name is already taken, and setup stops here.
            if (!CoreMain.RegisterCore(this, Name))
            {
                Error.PrintLine("Error initializing device core. CoreName {0} duplicated!", Name);
                return;
            }

            Debug.PrintLine("Device CoreName {0} initialized!", Name);

            TriggerSimplBoolEvent(SimplInitialized, true);

            Debug.PrintLine("Config Queue ...");
            commandQueue.DefaultRetries = 2;
            commandQueue.Delimiter = cDelimiter;
            commandQueue.DeviceName = name;
            commandQueue.enableSend = 1;
            commandQueue.Timeout = cResponseTimeout / 10;
            // Every line the queue dequeues goes through SendToSPlus, and the queue reports online
            // state back through DeviceOnlineFB.
            commandQueue.Send = SendToSPlus;
            commandQueue.DeviceOnlineFb = DeviceOnlineFB;
            commandQueue.InitQueue3(cLenQueue);

            // Handlers are attached only here. A registration made before init starts RT_Register
            // with no handler, so it elapses without connecting.
            RT_Register.TimerElapsed += RT_Register_TimerElapsed;
            RT_Subscribe.TimerElapsed += RT_Subscribe_TimerElapsed;
            OscGetAllAutoConnect.TimerElapsed += OscGetAll_AutoConnect_TimerElapsed;
        }

        internal void RT_Register_TimerElapsed()
        {
            Debug.PrintLine(Debug.Level.Level1, "All modules registered on Core {0}. Connecting to device...", Name);
            if (_AutoConnect)
            {
                // DISCONNECT is queued before CONNECT. Disconnect also stops the periodic timer,
                // and Connect restarts it.
                Disconnect();
                Connect();
            }
        }

        internal void RT_Subscribe_TimerElapsed()
        {
            if (fPendingSubscribed)
            {
                Debug.PrintLine(Debug.Level.Level1, "All Data responses received on Core {0}. Sending Subscribe commands...", Name);
                Fire_SubscribeEvent();
                // Clearing the flag stops later responses from retriggering RT_Subscribe.
                fPendingSubscribed = false;
            }
        }

        private void OscGetAll_AutoConnect_TimerElapsed()
        {
            Debug.PrintLine(Debug.Level.Level2, "Checking Auto Get All/AutoConnect {0}...", _AutoGetAll.ToString());
            // Both checks run on every tick, so an offline device is retried each period, and an
            // online one is polled with GET ALL.
            if (!isOnline && _AutoConnect)
            {
                Connect();
            }

            if (isOnline && _AutoGetAll)
            {
                SendGetAllCommand();
            }
        }

        public bool RegisterModule(ModuleBase module)
        {
            lock (modulesLock)
            {
                // Duplicates are detected with ModuleBase equality through List.Contains.
                if (!Modules.Contains(module))
                {
                    Modules.Add(module);
                    RT_Register.Start();
                    Debug.PrintLine(Debug.Level.Level4, "Register module {0} on Core {1} successfully.", module.NameModule, Name);
                    return true;
                }
                else
                {
                    Error.PrintLine("Cannot register module {0} on Core {1}. Duplicated!", module.NameModule, Name);
                    Debug.PrintLine(Debug.Level.Level4, "Cannot register module {0} on Core {1}. Duplicated!", module.NameModule, Name);
                    return false;
                }
            }
        }

        public void DeregisterModule(ModuleBase module)
        {
            lock (modulesLock)
            {
                if (Modules.Contains(module))
                {
                    Debug.PrintLine(Debug.Level.Level4, "Deregister module {0} on Core {1} successfully.", module.NameModule, Name);
                    Modules.Remove(module);
                }
            }
        }

        public void SendSetCommand(Command command)
        {
            // These helpers overwrite Type on the caller's Command object before queuing it.
            command.Type = "SET";
            SendCommand(command);
        }

        public void SendGetCommand(Command command)
        {
            command.Type = "GET";
            SendCommand(command);
        }
        public void SendSystemCommand(Command command)
        {
            command.Type = "SYSTEM";
            SendCommand(command);
        }

        public void SendCustomCommand(string command)
        {
            // The check only needs a line feed somewhere in the string: "GET X\n" passes, and "GET
            // X" is rejected and reported on SimplError. Accepted text is queued with priority and
            // timeout 0.
            if (string.IsNullOrEmpty(command) || !command.Contains("\n"))
            {
                string errorMsg = "Custom command :" + command.EscapeLiteralString() + " , cannot be empty and must end with <LF>";

                Debug.PrintLine(errorMsg);
                TriggerSimplStringEvent(SimplError, errorMsg);
                return;
            }

            SendCommand(command, true, 0);
            Debug.PrintLine(Debug.Level.Level5, "Send Custom: {0}", command.EscapeLiteralString());
        }

        public void SendCommand(string command, bool priority, long timeout)
        {
            if (string.IsNullOrEmpty(command))
            {
                return;
            }

            Debug.PrintLine(Debug.Level.Level2, "SendCommand(): {0} | {1} | {2}", command, priority.ToString(), timeout);

            commandQueue.Add(command, priority, timeout);
        }

        public void SendCommand(Command command)
        {
            // GenerateCmd is called again for Add, so an empty result is dropped before it reaches
            // the queue.
            if (string.IsNullOrEmpty(command.GenerateCmd()))
            {
                return;
            }

            Debug.PrintLine(Debug.Level.Level2, "SendCommand(): {0}", command.ToString());

            // Any Priority above 0 makes it a priority entry; WaitResponse becomes the queue
            // timeout.
            commandQueue.Add(command.GenerateCmd(), command.Priority > 0, command.WaitResponse);

            // With AutoGet, a follow-up GET built with cResponseTimeout is queued right after the
            // command; if ToGetCmd returns null, none is sent.
            if (command.AutoGet)
            {
                var getCmd = command.ToGetCmd(cResponseTimeout);
                if (getCmd != null)
                {
                    Debug.PrintLine(Debug.Level.Level2, "Auto Get: {0}", getCmd.ToString());
                    SendGetCommand(getCmd);
                }
                else
                {
                    Debug.PrintLine(Debug.Level.Level2, "SendCommand(): getCmd: null");
                }
            }
        }

        internal void SendToSPlus(string command)
        {
            // Keeps the parsed outgoing line, so an ERROR reply can be tied to modules subscribed
            // to it.
            LastCommand = ParseCommand(command);
            TriggerSimplStringEvent(SimplSendToDevice, command);
            Debug.PrintLine(Debug.Level.Level5, "Send to Device: {0}", command.EscapeLiteralString());
        }

        public void ParseResponse(string response)
        {
            try
            {
                // Each incoming response pushes the subscribe event back another 1000 ms.
                if (fPendingSubscribed)
                {
                    RT_Subscribe.Start();
                }

                // Reassembly: the fragment 'DATA X "a b' has one quote and is stored; the next
                // fragment ' c"\n' is appended, and 'DATA X "a b c"' re-enters this method
                // complete.
                if (CheckCompletedMsg(response))
                {
                    ParseResponseCompleted(response);
                    PartialResponse = String.Empty;
                }
                else if (String.IsNullOrEmpty(PartialResponse))
                {
                    // A first fragment is stored even when it does not start with a known prefix,
                    // so a split prefix such as "DA" plus "TA ..." still joins.
                    PartialResponse = response.Replace(cDelimiter, "");
                    Debug.PrintLine(Debug.Level.Level5, "Partial Response: {0}", PartialResponse.EscapeLiteralString());
                }
                else
                {
                    string combinedResponse = PartialResponse + response;
                    // Cleared before the recursive call, so a combined text that is still
                    // incomplete is stored again as the new partial.
                    PartialResponse = String.Empty;
                    ParseResponse(combinedResponse);
                }
            }
            catch (Exception ex)
            {
                Error.PrintLine("Error encountered into ParseResponse() Exception:{0}", ex.Message);
                Debug.PrintLine("ParseResponse() Stack info:{0}", ex.StackTrace);
            }
        }

        public bool CheckCompletedMsg(string response)
        {
            // A message is complete when it has a known prefix and an even number of quotes: 'DATA
            // X "a"' has 2 and passes, while 'DATA X "a' has 1 and does not.
            if (response.StartsWith("SYSTEM") || response.StartsWith("DATA") || response.StartsWith("ERROR"))
            {
                int countQuotationMark = 0;
                foreach (char car in response)
                {
                    if (car == '\"')
                    {
                        countQuotationMark++;
                    }
                }
                return (countQuotationMark % 2 == 0);
            }
            else
            {
                return false;
            }
        }
        public void ParseResponseCompleted(string response)
        {
            Debug.PrintLine(Debug.Level.Level5, "Response: {0}", response.EscapeLiteralString());

            if (response.StartsWith("SYSTEM"))
            {
                // Only the exact text "SYSTEM PING\n" is handled; other SYSTEM lines are ignored.
                if (response.Equals("SYSTEM PING" + cDelimiter))
                {
                    SendSystemCommand(new Command("SYSTEM", "PONG", "", "", "", 0, 0, queueType.system));
                    UpdateOnline(true);
                }
            }
            else if (response.StartsWith("DATA"))
            {
                // The queue sees the response before it is parsed and dispatched.
                commandQueue.ReceiveResponse(response);
                Command command = ParseCommand(response);
                bool isFirstParseOk = true;

                // Device-info keys drive the outputs directly. MAC and IP values come from Param3
                // when Param2 is NET1 or NET2, and any other interface name is ignored.
                switch (command.Param1)
                {
                    case "INFO_MODEL":
                        TriggerSimplStringEvent(SimplDeviceModel, command.Param2);
                        break;
                    case "INFO_VERSION":
                        TriggerSimplStringEvent(SimplDeviceVersion, command.Param2);
                        break;
                    case "INFO_MAC":
                        if (command.Param2 == "NET1")
                        {
                            TriggerSimplStringEvent(SimplDeviceMac1, command.Param3);
                        }
                        else if (command.Param2 == "NET2")
                        {
                            TriggerSimplStringEvent(SimplDeviceMac2, command.Param3);
                        }
                        break;
                    case "INFO_NAME":
                        TriggerSimplStringEvent(SimplDeviceName, command.Param2);
                        break;
                    case "IP_CONFIG":
                        if (command.Param2 == "NET1")
                        {
                            TriggerSimplStringEvent(SimplDeviceIp1, command.Param3);
                        }
                        else if (command.Param2 == "NET2")
                        {
                            TriggerSimplStringEvent(SimplDeviceIp2, command.Param3);
                        }
                        break;
                    default:
                        isFirstParseOk = false;
                        break;
                }

                lock (modulesLock)
                {
                    // Info responses are still offered to modules. Each matching subscription
                    // calls OnModuleReceived, so a module holding two equal subscriptions receives
                    // the command twice.
                    foreach (ModuleBase module in Modules)
                    {
                        foreach (Command subs in module.SubscribeCommands)
                        {
                            if (subs.Equals(command))
                            {
                                isFirstParseOk = true;
                                module.OnModuleReceived(command);
                            }
                        }
                    }

                    // Logged only when neither an info key nor any subscription matched.
                    if (!isFirstParseOk)
                    {
                        Debug.PrintLine(Debug.Level.Level1, "No control module subscribed to this response has been found: {0}", command.ToString());
                    }
                }
            }
            else if (response.StartsWith("ERROR"))
            {
                var parsedResponse = ParseCommand(response);
                // The command that failed: the reconnect and the next queued command overwrite LastCommand.
                var failedCommand = LastCommand;

                // These codes mean the session is gone. Only code 10 with AutoConnect triggers a
                // reconnect and a resend of the failed command.
                if ((parsedResponse.Param1 == "0" && parsedResponse.Param2 == "Now Disconnected") || parsedResponse.Param1 == "9" || parsedResponse.Param1 == "10" || parsedResponse.Param1 == "14")
                {
                    UpdateOnline(false);

                    if (_AutoConnect && parsedResponse.Param1 == "10")
                    {
                        Connect();
                        SendCommand(failedCommand);
                    }
                }
                else
                {
                    // Error codes other than the disconnect set are passed to the queue as the
                    // response to the pending command.
                    commandQueue.ReceiveResponse(response);
                }

                lock (modulesLock)
                {
                    var isParseOk = false;
                    foreach (ModuleBase module in Modules)
                    {
                        // Modules are chosen by the command that failed, not by the error text,
                        // and they receive the parsed error.
                        if (module.SubscribeCommands.Contains(failedCommand))
                        {
                            module.OnModuleReceived(parsedResponse);
                        }
                    }

                    if (!isParseOk)
                    {
                        // For "ERROR 9 Timeout", Param1 is "9" and Param2 is "Timeout", so
                        // SimplError receives "Timeout (9)".
                        TriggerSimplStringEvent(SimplError, parsedResponse.Param2 + " (" + parsedResponse.Param1 + ")");
                    }
                }
            }
        }

        private Command ParseCommand(string data)
        {
            var returnCommand = new Command();
            try
            {
                List<string> lines = new List<string>();

                // Tokens are quoted runs or runs of non-space characters. 'DATA INFO_NAME "Room
                // A"\n' gives DATA, INFO_NAME and Room A, with the quotes stripped next.
                MatchCollection matchList = Regex.Matches(data, @"[\""].+?[\""]|\S+");

                foreach (Match match in matchList)
                {
                    string cleanedValue = match.Value.Replace("\"", "");
                    lines.Add(cleanedValue);
                }

                // Missing tokens become empty strings, and tokens after the fifth are dropped.
                var command = new Command()
                {
                    Type = lines.Count > 0 ? lines[0] : "",
                    Param1 = lines.Count > 1 ? lines[1] : "",
                    Param2 = lines.Count > 2 ? lines[2] : "",
                    Param3 = lines.Count > 3 ? lines[3] : "",
                    Param4 = lines.Count > 4 ? lines[4] : "",
                };

                Debug.PrintLine(Debug.Level.Level5, "ParseCommand: {0}", command.ToString());
                returnCommand = command;
            }
            catch (Exception ex)
            {
                Error.PrintLine("Error encountered into ParseCommand() Exception:{0}", ex.Message);
                Debug.PrintLine("ParseCommand() Stack info:{0}", ex.StackTrace);
            }
            // On an exception, an empty Command is returned.
            return returnCommand;
        }

        public void Connect()
        {
            // CONNECT PINGPONG is queued before PING_INTERVAL, so the interval reaches the device
            // after the connect request.
            SendSystemCommand(new Command("", "CONNECT", "PINGPONG", "", "", 0, cResponseTimeout, queueType.system));
            UpdatePingInterval();
            // Arms the subscribe step: responses that follow retrigger RT_Subscribe until they go
            // quiet.
            fPendingSubscribed = true;

            if (_AutoConnect)
            {
                Debug.PrintLine(Debug.Level.Level2, "Start osc timer to Get All/AutoConnect:{0}s isRunning:{1}", _IntervalGetAll / 1000, OscGetAllAutoConnect.isRunning);
                OscGetAllAutoConnect.Start();
            }
        }

        public void UpdatePingInterval()
        {
            SendSystemCommand(new Command("", "PING_INTERVAL", _Interval.ToString(), "", "", 0, 0, queueType.system));
        }

        public void Disconnect()
        {
            SendSystemCommand(new Command("", "DISCONNECT", "", "", "", 0, 0, queueType.system));
            // Clearing the flag and stopping the timer stop the subscribe event and the periodic
            // reconnect after a deliberate disconnect.
            fPendingSubscribed = false;
            OscGetAllAutoConnect.Stop();
        }

        public void SendGetAllCommand()
        {
            SendGetCommand(new Command("GET", "ALL", "", "", "", 0, cResponseTimeout, queueType.query));
        }
        public void Dispose()
        {
            RT_Register.Dispose();
            RT_Subscribe.Dispose();
            OscGetAllAutoConnect.Dispose();
            commandQueue.Dispose();
        }

        internal void UpdateOnline(bool value)
        {
            // Acts only on a change. SimplDeviceOnline fires before isOnline is updated. Going
            // offline leaves the periodic timer as it is, so AutoConnect keeps retrying.
            if (value != isOnline)
            {
                TriggerSimplBoolEvent(SimplDeviceOnline, value);
                isOnline = value;
                if (isOnline)
                {
                    if (_AutoGetAll || _AutoConnect)
                    {
                        Debug.PrintLine(Debug.Level.Level2, "Start osc timer to Get All:{0}s isRunning:{1}", _IntervalGetAll / 1000, OscGetAllAutoConnect.isRunning);
                        OscGetAllAutoConnect.Start();
                    }
                    else
                    {
                        Debug.PrintLine(Debug.Level.Level2, "Stop osc timer to Get All:{0}s", _IntervalGetAll / 1000);
                        OscGetAllAutoConnect.Stop();
                    }
                }
            }
        }
        private void DeviceOnlineFB(ushort value)
        {
            // Any nonzero feedback from the queue counts as online.
            UpdateOnline(value != 0);
        }

        private void TriggerSimplIntEvent(SimplIntDelegate method, ushort value1)
        {
            // A null delegate, meaning the output is not wired, is skipped without error.
            if (!method.Exists())
            {
                return;
            }

            method(value1);
        }
        private void TriggerSimplBoolEvent(SimplBoolDelegate method, bool value1)
        {
            if (!method.Exists())
            {
                return;
            }

            // Converts bool to 1 or 0, the form the ushort delegate takes.
            method(value1 ? (ushort)1 : (ushort)0);
        }
        private void TriggerSimplStringEvent(SimplStringDelegate method, string value1)
        {
            if (!method.Exists())
            {
                return;
            }

            method(value1);
        }

        private void TriggerSimplStringEvent(SimplStringStringStringStringDelegate method, string value1, string value2, string value3, string value4)
        {
            if (method == null)
            {
                return;
            }

            method(value1, value2, value3, value4);
        }

        public void DebugOn()
        {
            Debug.isDebugEnabled = true;
            // Debug settings are mirrored to the queue, so its logging follows this core.
            commandQueue.DebugOn();
        }

        public void DebugOff()
        {
            Debug.isDebugEnabled = false;
            commandQueue.DebugOff();
        }

        public void DebugLevel(ushort level)
        {
            Debug.SetLevelDebug(level);
            commandQueue.DebugLevel(level);
        }
    }
}
