/*
 * Serializes outgoing commands to one device. Text is split and placed in a bounded high-priority
 * or low-priority queue, and SendNext hands one command at a time to the Send and SplusSend
 * callbacks, draining the high queue before the low one. After each send a CTimer waits for the
 * command's timeout. ReceiveResponse, ReceiveNotConnectedResponse or the timer's expiry then
 * clears isSending and calls SendNext again, so each send is triggered by one of these events and
 * not by a loop. lastCommand and lastCommandRetries carry a command across calls so it can be
 * resent, and DeviceOnlineFb(0) is raised when the last attempt of a command with a nonzero
 * timeout times out. QueueLock guards the queues, mutexSending keeps SendNext and the Clear
 * methods from running at once, and nothing is sent until enableSend is set to 1.
 */
using System;
using Crestron.SimplSharp; // For Basic SIMPL# Classes
using System.Collections.Generic;


namespace TelneDor
{
    /// <summary>
    /// NativeQueue3 for manage Send TP devices.
    /// </summary>
    public class NioQueue3 : IDisposable
    {
        /// <summary>
        /// Base name for debug and error output; setting DeviceName appends the device name to it.
        /// </summary>
        internal const string cDebugModuloName = "nioQueue3.1";
        /// <summary>
        /// High-priority queue. SendNext always empties it before taking anything from
        /// QueueLowPriority.
        /// </summary>
        internal CrestronQueue<nioQueueCmd> Queue;
        internal CrestronQueue<nioQueueCmd> QueueLowPriority;
        /// <summary>
        /// Capacity of each queue, applied only when InitQueue3 builds the queues. Add compares
        /// against it to decide when to drop the oldest entry.
        /// </summary>
        internal int countQueue = 20;
        /// <summary>
        /// True from the moment SendNext starts until a response, a timeout, a disable or empty
        /// queues clear it. While it is true, Add only queues and does not start a send.
        /// </summary>
        internal bool isSending = false;
        /// <summary>
        /// Held by SendNext for its whole run, including the Send callbacks, and by the Clear
        /// methods, so a queue is never cleared halfway through a send.
        /// </summary>
        internal CMutex mutexSending = new CMutex();
        readonly object QueueLock = new object();
        internal Debug Debug = new Debug(cDebugModuloName);
        internal Error Error = new Error(cDebugModuloName);
        private string _DeviceName;
        /// <summary>
        /// Holds only the IsRunning flag shown by DebugLevel. Its instance also serves as the lock
        /// for creating and stopping the response timer.
        /// </summary>
        private class TimerState {
	        public bool IsRunning { get; set; }
    
            public TimerState( ) {
            }
        }
        internal ushort _DefaultRetries = 2;
        /// <summary>
        /// Number of times a command with a nonzero timeout is sent before it is dropped. A value
        /// of 0 is stored as 1, so every such command is sent at least once.
        /// </summary>
        public ushort DefaultRetries {
            get {
                return _DefaultRetries;
            }
            set {
                if (value > 0)
                    _DefaultRetries = value;
                else
                    _DefaultRetries = 1;
                Debug.PrintLine("Set DefaultRetries: {0}.", _DefaultRetries);
            }
        }
        bool _enableSend = false;
        /// <summary>
        /// Exposed as a ushort for SIMPL+. Only 1 means enabled, and any other value disables
        /// sending.
        /// </summary>
        public ushort enableSend
        {
            get
            {
                if(_enableSend) return 1;
                else return 0;
            }
            set
            {
                bool newValue = value == 1;
                var before = this._enableSend;
                Debug.PrintLine(Debug.Level.Level1, "updated enableSend:{0}>{1}", before, newValue);
                _enableSend = newValue;
                // Only a change from disabled to enabled starts sending, so writing 1 again while
                // already enabled does not trigger a second SendNext.
                if (newValue && !before)
                {
                    SendNext();
                }
                if (!newValue)
                {
                    // While disabled, SendNext returns at once, including the one called by a
                    // timer that was already pending, and queued commands stay queued.
                    isSending = false;
                }
            }
        }
        /// <summary>
        /// Each character of this string is treated as a separator, so one Add call can queue
        /// several commands.
        /// </summary>
        public string Delimiter { get; set; }

        /// <summary>
        /// The command currently being sent or waiting for a response. It stays set while attempts
        /// remain so that SendNext resends it, and it is reset once the count reaches 0.
        /// </summary>
        internal nioQueueCmd lastCommand = new nioQueueCmd();
        /// <summary>
        /// Attempts still left for lastCommand. SendNext decrements it right after each send, so it
        /// is already 0 while the final attempt is waiting for a response.
        /// </summary>
        internal int lastCommandRetries = 0;
        /// <summary>
        /// Pause used in place of a response timeout for commands queued with timeout 0.
        /// </summary>
        internal long cTimeBetweenCmds = 100;
        public NioQueue3()
        {
            
        }
        /// <summary>
        /// Replaces both queues, so anything already queued is discarded.
        /// </summary>
        public void InitQueue3(int countQueue)
        {
            this.countQueue = countQueue;
            Queue = new CrestronQueue<nioQueueCmd>(this.countQueue);
            QueueLowPriority = new CrestronQueue<nioQueueCmd>(this.countQueue);
        }
        /// <summary>
        /// Called lazily by Add, SendNext, the Clear methods and DebugLevel whenever either queue
        /// is still null.
        /// </summary>
        public void InitQueue3()
        {
            Queue = new CrestronQueue<nioQueueCmd>(countQueue);
            QueueLowPriority = new CrestronQueue<nioQueueCmd>(countQueue);
        }
        /// <summary>
        /// If both Send and SplusSend are set, both receive every command.
        /// </summary>
        public StringDelegate Send { get; set; }
        public SPlusStringDelegate SplusSend { get; set; }
        public delegate void StringDelegate(String state);
        public delegate void SPlusStringDelegate(SimplSharpString state);

        /// <summary>
        /// Set to 1 on any response, and to 0 when the last attempt of a command with a nonzero
        /// timeout times out.
        /// </summary>
        public SPlusUshortDelegate DeviceOnlineFb { get; set; }
        public delegate void SPlusUshortDelegate(ushort state);
        /// <summary>
        /// Raised by SendNext when both queues are empty and no command is waiting to be retried.
        /// </summary>
        public SplusDelegate QueuesEmpty { get; set; }
        public delegate void SplusDelegate();

        public SPlusUshortDelegate CountQueuePending { get; set; }
        /// <summary>
        /// Reports the combined length of both queues. A null queue counts as 0, and the callback
        /// runs while QueueLock is held.
        /// </summary>
        private void NotifyCountQueuePending()
        {
            if (CountQueuePending != null)
            {
                int countQueuePending = 0;
                lock (this.QueueLock)
                {
                    countQueuePending = this.Queue == null ? 0 : this.Queue.Count;
                    countQueuePending = this.QueueLowPriority == null ? countQueuePending : (countQueuePending + this.QueueLowPriority.Count);
                    CountQueuePending((ushort)countQueuePending);
                }
                    
                
            }
        }
        /// <summary>
        /// For example, a value of "Tv1" renames the debug and error modules to "nioQueue3.1:Tv1".
        /// An empty value leaves just the base name.
        /// </summary>
        public string DeviceName
        {
            get
            {
                return _DeviceName;
            }
            set
            {
                _DeviceName = value;
                this.Debug.NameModule = nioHelper.ConcatenateStrings(cDebugModuloName, value, ":");
                this.Error.NameModule = nioHelper.ConcatenateStrings(cDebugModuloName, value, ":");
            }
        }
        /// <summary>
        /// High priority, using the current default timeout.
        /// </summary>
        public void Add(string cmd)
        {
            Add(cmd, true);
        }

        public void Add(string cmd, bool priority)
        {
            Add(cmd, priority, _Timeout);
        }
        /// <summary>
        /// Empty text is ignored. The timeout is in the same units as CTimer's due time, and 0
        /// means the command is sent once and never marks the device offline.
        /// </summary>
        public void Add(string cmd, bool priority, long timeout)
        {
            try{
                if (string.IsNullOrEmpty(cmd))
                {
                    return;
                }
                if (this.Queue == null || this.QueueLowPriority == null)
                {
                    InitQueue3();
                }
                if(!string.IsNullOrEmpty(Delimiter))
                {
                    
                    // Each non-empty piece becomes its own queue entry, with the same priority and
                    // timeout.
                    var cmdList = cmd.SplitAndKeep(Delimiter.ToCharArray());
                    foreach (string c in cmdList)
                    {
                        if (!string.IsNullOrEmpty(c))
                        {
                            lock (this.QueueLock)
                            {
                                bool isEnqueued = false;
                                if (priority)
                                {
                                    // When the queue is full, the oldest entry is dropped so the
                                    // newest is kept. For example, with countQueue 20 and 20
                                    // entries queued, the first is discarded and the new one
                                    // becomes the twentieth.
                                    if (Queue.Count == countQueue)
                                    {
                                        Queue.TryToDequeue();
                                    }
                                    isEnqueued = Queue.TryToEnqueue(new nioQueueCmd(c, timeout));
                                }
                                else
                                {
                                    if (QueueLowPriority.Count == countQueue)
                                    {
                                        QueueLowPriority.TryToDequeue();
                                    }
                                    isEnqueued = QueueLowPriority.TryToEnqueue(new nioQueueCmd(c, timeout));
                                }
                                if (isEnqueued)
                                {
                                    Debug.PrintLine(Debug.Level.Level5, "Added {0} to queue priority:{1}, count:{2}(HIGH) | {3}(LOW).", c.EscapeLiteralString(), priority, Queue.Count, QueueLowPriority.Count);
                                }
                                else
                                {
                                    Error.PrintLine("Error adding {0} to queue priority:{1}, count:{2}(HIGH) | {3}(LOW).", c.EscapeLiteralString(), priority, Queue.Count, QueueLowPriority.Count);
                                }
                            }
                                
                        }
                    }
                }
                else
                {
                    lock (this.QueueLock)
                    {
                        bool isEnqueued = false;
                        if (priority)
                        {
                            if (Queue.Count == countQueue)
                            {
                                Queue.TryToDequeue();
                            }
                            isEnqueued = Queue.TryToEnqueue(new nioQueueCmd(cmd, timeout));
                        }
                        else{
                            if (QueueLowPriority.Count == countQueue)
                            {
                                QueueLowPriority.TryToDequeue();
                            }
                            isEnqueued = QueueLowPriority.TryToEnqueue(new nioQueueCmd(cmd, timeout));
                        }
                        if (isEnqueued)
                        {
                            Debug.PrintLine(Debug.Level.Level5, "added {0} to queue priority:{1}, count:{2}(HIGH) | {3}(LOW).", cmd.EscapeLiteralString(), priority, Queue.Count, QueueLowPriority.Count);
                        }
                        else
                        {
                            Error.PrintLine("Error adding {0} to queue priority:{1}, count:{2}(HIGH) | {3}(LOW).", cmd.EscapeLiteralString(), priority, Queue.Count, QueueLowPriority.Count);
                        }                        
                    }
                }
                // Starts a send only when the queue is idle. Otherwise the pending response or
                // timer expiry will call SendNext.
                NotifyCountQueuePending();
                Debug.PrintLine(Debug.Level.Level5, "Add(): isSending:{0}.", isSending.ToString());
                    if(!isSending) {
                        SendNext();
                    }
            }
            catch(Exception e){
                Error.PrintLine("Error encountered into Add() Exception:{0}", e.Message);
                Debug.PrintLine("Stack info:{0}", e.StackTrace);
            }
        }
        /// <param name="cmd"></param>
        /// <param name="priority">1 is the high priority</param>
        public void AddWithPriority(string cmd, ushort priority)
        {
            // Any nonzero value selects the high-priority queue.
            Add(cmd, (priority > 0));
        }
        /// <summary>
        /// Any response counts as success for the command in flight. Clearing lastCommand and its
        /// retries stops it from being resent, and the next queued command is sent at once instead
        /// of after the timer.
        /// </summary>
        public void ReceiveResponse(string response)
        {
            Debug.PrintLine(Debug.Level.Level5, "ReceiveResponse(): {0} isSending:{1}.", response.EscapeLiteralString(), isSending.ToString());
            if (DeviceOnlineFb != null)
            {
                this.Debug.PrintLine(Debug.Level.Level5, "ReceiveResponse() Notify DeviceOnlineFb(1) Online.");
                DeviceOnlineFb(1);
            }
            this.Debug.PrintLine(Debug.Level.Level5, "ReceiveResponse() sucessfully.");
            this.lastCommand = new nioQueueCmd();
            this.lastCommandRetries = 0;
            StopWaitResponseTimeout();
            isSending = false;
            SendNext();
        }
        public void ReceiveNotConnectedResponse(string response)
        {
            Debug.PrintLine(Debug.Level.Level5, "ReceiveNotConnectedResponse(): {0} isSending:{1}.", response.EscapeLiteralString(), isSending.ToString());
            // Ensures retries is at least 1 for a command still held, so the following SendNext
            // resends it instead of reporting the queues as empty.
            if (this.lastCommandRetries == 0 && !string.IsNullOrEmpty(this.lastCommand.command))
            {
                this.lastCommandRetries = 1;
            }
            Debug.PrintLine(Debug.Level.Level5, "ReceiveNotConnectedResponse():cmd:{0} retries:{1} isSending:{2}", (this.lastCommand.command.EscapeLiteralString()), this.lastCommandRetries, this.isSending);
            StopWaitResponseTimeout();
            isSending = false;
            SendNext();
        }
        /// <summary>
        /// Stops and disposes the current response timer under its lock, so an expiry cannot
        /// trigger another SendNext.
        /// </summary>
        internal void StopWaitResponseTimeout()
        {
            lock (WaitResponseTimeoutLock)
            {
                if (WaitResponseTimeout != null)
                {
                    this.Debug.PrintLine(Debug.Level.Level5, "StopWaitResponseTimeout():Stop WaitResponseTimeout ...");
                    WaitResponseTimeout.Stop();
                    WaitResponseTimeout.Dispose();
                    WaitResponseTimeoutLock.IsRunning = false;
                }
            }
        }
        CTimer WaitResponseTimeout;
        TimerState WaitResponseTimeoutLock = new TimerState();
        /// <summary>
        /// Default wait for a response, in CTimer milliseconds, which is 500.
        /// </summary>
        long _Timeout = 10 * 50;
        /// <summary>
        /// Expressed in tens of milliseconds: setting 50 stores 500, and reading divides by 10
        /// again. This is the timeout used by Add overloads that take none.
        /// </summary>
        public ushort Timeout
        {
            get
            {
                return (ushort)(_Timeout / 10);
            }
            set
            {
                _Timeout = value * 10;
            }
        }
        /// <summary>
        /// The sender is the command object passed to the CTimer when it was started. It stays the
        /// same object even after lastCommand has been reset.
        /// </summary>
        private void WaitResponseTimeoutExpired(object sender)
        {
            var ncCmd = sender as nioQueueCmd;
            if (ncCmd != null)
            {
                Debug.PrintLine(Debug.Level.Level5, "WaitResponseTimeoutExpired():{0}  isSending = false", ncCmd.command.EscapeLiteralString());
                // The device is only reported offline when no attempts remain. The command must
                // also have had a nonzero timeout, so timeout-0 commands paced by cTimeBetweenCmds
                // never mark it offline.
                if (!string.IsNullOrEmpty(ncCmd.command) && this.lastCommandRetries == 0 && ncCmd.timeout != 0 && DeviceOnlineFb != null)
                {
                    this.Debug.PrintLine(Debug.Level.Level5, "WaitResponseTimeoutExpired() Notify DeviceOnlineFb(0) Offline!");
                    DeviceOnlineFb(0);
                }
            }
            isSending = false;
            SendNext();
        }
        /// <summary>
        /// Sends either a new command or a retry of lastCommand, then arms the timer. For example,
        /// with DefaultRetries 2 and timeout 500, the first call dequeues the command, sends it,
        /// leaves 1 retry and starts a 500 ms timer. If that expires with no response, the next
        /// call resends it, leaves 0 retries, clears lastCommand and starts the timer again. If
        /// that also expires, DeviceOnlineFb(0) is raised and the following call dequeues the next
        /// command.
        /// </summary>
        public void SendNext()
        {
            if (this.Queue == null || this.QueueLowPriority == null)
            {
                InitQueue3();
            }
            // Returns without touching the queues, the timer or lastCommand.
            if(!_enableSend) 
            {
                lock (this.QueueLock)
                {
                    Debug.PrintLine(Debug.Level.Level5, "SendNext() enableSend disabled! count:{0}(HIGH) | {1}(LOW) isSending:{2} to false...", Queue.Count, QueueLowPriority.Count, isSending);
                    
                }
                    
                isSending = false;
                return;
            }
            bool notifyNewItem = false;
            try{
                Debug.PrintLine(Debug.Level.Level5, "SendNext() waiting mutexSending ... isSending:{0}", this.isSending);
                // Blocks until any Clear method or earlier SendNext has finished. The mutex is
                // released in the finally block.
                this.mutexSending.WaitForMutex();
                isSending = true;
                notifyNewItem = false;
                bool queueIsEmpty = false;
                lock (this.QueueLock)
                {
                    queueIsEmpty = this.Queue.IsEmpty && this.QueueLowPriority.IsEmpty;
                }
                // Nothing is queued and nothing is left to retry, so the queue reports it is idle.
                // The finally block still runs, but with no command it starts no timer.
                if (queueIsEmpty && string.IsNullOrEmpty(this.lastCommand.command) && this.lastCommandRetries < 1)
                {
                    if (QueuesEmpty != null)
                    {
                        lock (this.QueueLock)
                        {
                            this.Debug.PrintLine(Debug.Level.Level5, "SendNext() Notify QueuesEmpty(). count:{0} (HIGH) | {1} (LOW) isSending:{2}...", this.Queue.Count, this.QueueLowPriority.Count, this.isSending);
                        }
                        QueuesEmpty();
                    }
                    NotifyCountQueuePending();
                    isSending = false;
                    return;
                }
                lock (this.QueueLock)
                {
                    this.Debug.PrintLine(Debug.Level.Level5, "SendNext() count:{0}(HIGH) | {1}(LOW) ... isSending:{2}", this.Queue.Count, this.QueueLowPriority.Count, this.isSending);

                }
                // A fresh command is needed when none is held or its attempts are used up.
                // Otherwise the held command is resent without dequeuing.
                if (string.IsNullOrEmpty(lastCommand.command) || this.lastCommandRetries == 0)
                {
                    do
                    {
                        lock (this.QueueLock)
                        {
                            this.Debug.PrintLine(Debug.Level.Level5, "SendNext() count:{0}(HIGH) | {1}(LOW). Dequeue...", this.Queue.Count, this.QueueLowPriority.Count);
                            // Takes from the high queue first and falls back to the low queue. It
                            // repeats until it gets an entry with a non-empty command.
                            lastCommand = this.Queue.Count > 0 ? this.Queue.Dequeue(500) : this.QueueLowPriority.Count > 0 ? this.QueueLowPriority.Dequeue(500) : new nioQueueCmd();
                        }
                    } while (string.IsNullOrEmpty(lastCommand.command));
                    lock (this.QueueLock)
                    {
                        this.Debug.PrintLine(Debug.Level.Level5, "SendNext() count:{0}(HIGH) | {1}(LOW). Dequeue:{2}.", this.Queue.Count, this.QueueLowPriority.Count, lastCommand.command.EscapeLiteralString());
                    }
                    // Commands with timeout 0 get a single attempt regardless of DefaultRetries.
                    lastCommandRetries = lastCommand.timeout != 0 ? _DefaultRetries : 1;
                    notifyNewItem = true;
                }
                if (Send != null)
                {
                    this.Debug.PrintLine(Debug.Level.Level5, "SendNext() update Send({0}) ...", lastCommand.command.EscapeLiteralString());
                    Send(lastCommand.command);
                }
                if (SplusSend != null)
                {
                    this.Debug.PrintLine(Debug.Level.Level5, "SendNext() update SPlusSend({0}) ...", lastCommand.command.EscapeLiteralString());
                    SplusSend(lastCommand.command);
                }
                if (notifyNewItem)
                {
                    NotifyCountQueuePending();
                }
            }
            catch (Exception e) {
                Error.PrintLine("Error encountered into SendNext() Exception:{0}", e.Message);
                this.Debug.PrintLine("Stack info:{0}", e.StackTrace);
            }
            finally {
                // Counts the attempt just made, even if an exception interrupted it.
                if(lastCommandRetries > 0)
                {
                    lastCommandRetries--;
                    
                }
                Debug.PrintLine(Debug.Level.Level5, "SendNext():{0} retries:{1} isSending:{2}", this.lastCommand.command.EscapeLiteralString(), this.lastCommandRetries, this.isSending);
                StopWaitResponseTimeout();
                // Arms the wait for this command. It uses the command's own timeout, or
                // cTimeBetweenCmds for timeout 0, so even fire-and-forget commands are spaced
                // about 100 ms apart.
                if (!string.IsNullOrEmpty(lastCommand.command))
                {
                        long lastCommandWaitResponseTimeout = cTimeBetweenCmds;
                        if(lastCommand.timeout != 0)
                        {
                            lastCommandWaitResponseTimeout = lastCommand.timeout;
                        }
                        lock (WaitResponseTimeoutLock)
                        {
                            this.Debug.PrintLine(Debug.Level.Level5, "SendNext():Start WaitResponseTimeout({0}) ...", lastCommandWaitResponseTimeout);
                            WaitResponseTimeout = new CTimer(WaitResponseTimeoutExpired, this.lastCommand, lastCommandWaitResponseTimeout);
                            WaitResponseTimeoutLock.IsRunning = true;
                        }
                    
                }
                // After the last attempt, lastCommand is reset so the next SendNext dequeues a new
                // command. The timer just started still holds the old object for the offline
                // check.
                if (this.lastCommandRetries == 0)
                {
                    this.lastCommand = new nioQueueCmd();
                }
                this.Debug.PrintLine(Debug.Level.Level5, "SendNext() release mutexSending ...");
                this.mutexSending.ReleaseMutex();
            }
        }
        /// <summary>
        /// Empties only the high-priority queue. A command already held in lastCommand is still
        /// retried.
        /// </summary>
        public void ClearQueue()
        {
            try
            {
                if (this.Queue == null || this.QueueLowPriority == null)
                {
                    InitQueue3();
                }
                this.Debug.PrintLine(Debug.Level.Level5, "ClearQueue() waiting mutexSending ...");

                // Waits for any send in progress, so clearing cannot interleave with SendNext's
                // dequeue.
                this.mutexSending.WaitForMutex();
                lock (this.QueueLock)
                {
                    this.Queue.Clear();
                }
                NotifyCountQueuePending();
            }
            catch (Exception e)
            {
                Error.PrintLine("Error encountered into ClearQueue() Exception:{0}", e.Message);
                this.Debug.PrintLine("Stack info:{0}", e.StackTrace);
            }
            finally
            {
                this.Debug.PrintLine(Debug.Level.Level5, "ClearQueue() release mutexSending ...");

                this.mutexSending.ReleaseMutex();
            }
        }
        /// <summary>
        /// Empties only the low-priority queue, under the same mutex and lock as ClearQueue.
        /// </summary>
        public void ClearLowQueue()
        {
            try
            {
                if (this.Queue == null || this.QueueLowPriority == null)
                {
                    InitQueue3();
                }
                this.Debug.PrintLine(Debug.Level.Level5, "ClearLowQueue() waiting mutexSending ...");

                this.mutexSending.WaitForMutex();
                lock (this.QueueLock)
                {
                    this.QueueLowPriority.Clear();
                }
                NotifyCountQueuePending();
            }
            catch (Exception e)
            {
                Error.PrintLine("Error encountered into ClearLowQueue() Exception:{0}", e.Message);
                this.Debug.PrintLine("Stack info:{0}", e.StackTrace);
            }
            finally
            {
                this.Debug.PrintLine(Debug.Level.Level5, "ClearLowQueue() release mutexSending ...");
                this.mutexSending.ReleaseMutex();
            }
        }
        public void ClearAllQueue()
        {
            try
            {
                if (this.Queue == null || this.QueueLowPriority == null)
                {
                    InitQueue3();
                }
                this.Debug.PrintLine(Debug.Level.Level5, "ClearAllQueue() waiting mutexSending ...");
                this.mutexSending.WaitForMutex();
                lock (this.QueueLock)
                {
                    this.Queue.Clear();
                    this.QueueLowPriority.Clear();
                }
                NotifyCountQueuePending();
            }
            catch (Exception e)
            {
                Error.PrintLine("Error encountered into ClearAllQueue() Exception:{0}", e.Message);
                this.Debug.PrintLine("Stack info:{0}", e.StackTrace);
            }
            finally
            {
                this.Debug.PrintLine(Debug.Level.Level5, "ClearAllQueue() release mutexSending ...");
                this.mutexSending.ReleaseMutex();
            }
        }
        /// <summary>
        /// Empties both queues through ClearAllQueue.
        /// </summary>
        public void Dispose()
        {
            ClearAllQueue();
        }
        public void DebugOn()
        {
            this.Debug.isDebugEnabled = true;
        }
        public void DebugOff()
        {
            this.Debug.isDebugEnabled = false;
        }
        /// <summary>
        /// Any level above 0 also prints a snapshot: whether each lock is currently held, the queue
        /// sizes, the send flags and the command being retried.
        /// </summary>
        public void DebugLevel(ushort level)
        {
            this.Debug.SetLevelDebug(level);
            
            if (level > 0)
            {
                if (this.Queue == null || this.QueueLowPriority == null)
                {
                    InitQueue3();
                }
                CheckLockQueue();
                CheckLockMutexSending();
                lock (this.QueueLock)
                {
                    Debug.PrintLine("DebugInfo:: Queue count:{0}(HIGH) | {1}(LOW).", this.Queue.Count, this.QueueLowPriority.Count);

                }

                Debug.PrintLine("DebugInfo:: enableSend:{0} isSending:{1} WaitResponseTimeout.IsRunning:{2}.", _enableSend, isSending, WaitResponseTimeoutLock.IsRunning);
                Debug.PrintLine("DebugInfo:: lastCommand:{0} lastCommandRetries:{1}.", (this.lastCommand.command.EscapeLiteralString()), this.lastCommandRetries);
            }
        }
        private void CheckLockQueue()
        {
            // Succeeding in taking the lock means no other thread held it, so it is released at
            // once and reported as free.
            if (CMonitor.TryEnter(QueueLock))
            {
                try
                {
                    Debug.PrintLine(Debug.Level.Level5, "CheckLockQueue() QueueLock:false");
                    
                }
                finally
                {
                    CMonitor.Exit(QueueLock);
                }
            
            }
            else
            {
                Debug.PrintLine(Debug.Level.Level5, "CheckLockQueue() QueueLock:true");
                
            }
        }
        private void CheckLockMutexSending()
        {
            // Waits at most 1 for the mutex. Failing to get it means a send or clear is still
            // running.
            if (this.mutexSending.WaitForMutex(1))
            {
                try{

                    Debug.PrintLine(Debug.Level.Level5, "CheckLockMutexSending() mutexSending:false");
                    
                }
                finally{
                        this.mutexSending.ReleaseMutex();
                }
            
            }
            else
            {
                Debug.PrintLine(Debug.Level.Level5, "CheckLockMutexSending() mutexSending:true");
              
            }
        }
    }

    /// <summary>
    /// Values SIMPL+ uses for digital true and false.
    /// </summary>
    public static class SimplBool
    {
        public const UInt16 True = 1;
        public const UInt16 False = 0;
    }

    /// <summary>
    /// Callback shapes for passing ushort and SimplSharpString values back to SIMPL+.
    /// </summary>
    public delegate void SimplIntDelegate(UInt16 value1);
    public delegate void SimplBoolDelegate(UInt16 value1);
    public delegate void SimplStringDelegate(SimplSharpString value1);

    public delegate void SimplStringStringStringStringDelegate(SimplSharpString value1, SimplSharpString value12,
                                                               SimplSharpString value3, SimplSharpString value4);

    /// <summary>
    /// The kinds of queue entry: query, command and system (above 0, so it goes to the high-priority queue).
    /// </summary>
    public enum queueType
    {
        query,
        command,
        system
    }
}
