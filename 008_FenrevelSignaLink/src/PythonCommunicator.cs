/*
 * Runs the helper script as a child Python process and talks to it in JSON lines. Each Message is
 * written to the script's standard input, and each non-empty line on its standard output is parsed
 * back into a Message. Addressed commands run one at a time: a command is sent at once when the
 * slot is free and queued otherwise. A per-command timer resends it or times it out, and a
 * matching Response or the final timeout hands the slot to the next queued command. Broadcasts,
 * error reads and firmware updates instead keep a single callback each, which every new request
 * replaces. Sends before Start are dropped, and a heartbeat goes out every second until Stop,
 * CleanStop or Dispose.
 */
namespace Fenrevel.SignaLink
{
    using Newtonsoft.Json;
    using Newtonsoft.Json.Serialization;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Globalization;
    using System.IO;
    using System.Timers;

    /// <summary>
    /// One addressed command. CurrentRetry counts timer ticks against Retries, and the instance
    /// itself is the lock that decides between its response and its timeout.
    /// </summary>
    public class SnapCommand
    {
        public string Address;
        public string Command;
        public string[] Parameters;
        public int CurrentRetry;
        public int Retries;
        public Action<Message> ResponseCallback;
        public Action TimeoutCallback;
        public Timer ResponseTimer;
    }
    public sealed class PythonCommunicator : IDisposable
    {
        private Process _pythonProcess;
        /// <summary>
        /// Milliseconds that each send of an addressed command waits for a response before a resend
        /// or a timeout.
        /// </summary>
        public const int TIMEOUT = 2000;
        private string _port;
        private readonly IApplicationFilesystem _filesystem;
        private readonly ILogger _logger;
        /// <summary>
        /// Commands waiting behind _currentCommand. The queue also serves as the lock for handing
        /// over the slot, taken after a command's lock whenever both are held.
        /// </summary>
        private readonly Queue<SnapCommand> _commandQueue = new Queue<SnapCommand>();
        private SnapCommand _currentCommand;
        /// <summary>
        /// Keeps whole JSON lines from the heartbeat timer, command timers and callers from
        /// interleaving on standard input.
        /// </summary>
        private readonly object _IpcSync = new object();
        /// <summary>
        /// Timer and callback of the single broadcast listen; each new broadcast overwrites both
        /// fields.
        /// </summary>
        private Timer _requestTimer;
        private Action<Message> _requestCallback;
        private Timer _heartbeatTimer;
        private Action<Message> _onReadErrorsResponse;
        private Action<int> _onFirmwareComplete;
        private Action<float> _onFirmwareProgress;
        public PythonCommunicator(IApplicationFilesystem filesystem, ILogger logger)
        {
            _filesystem = filesystem;
            _logger = logger;
        }

        public event EventHandler<SnapErrorEventArgs> Error;
        public event EventHandler SerialConnected;
        public event EventHandler SerialDisconnected;
        public string Port
        {
            get { return _port; }
            set { _port = value; }
        }
        public string BridgeAddress
        {
            get;
            set;
        }
        public bool UsingLicense
        {
            get;
            set;
        }
        public void Start(string license = null)
        {
            // A second Start while a process is held does nothing, so a new port or license is not
            // applied.
            if (_pythonProcess != null)
                return;

            UsingLicense = license != null;

            if (_filesystem.PythonExecutablePath == null)
            {
                _logger.LogError("Python Install not detected");
                Error?.Invoke(this, new SnapErrorEventArgs("Python install not detected. Please repair the Setup Tool Installation."));
                return;
            }

            _logger.LogInfo($"Starting Python. Path={_filesystem.PythonExecutablePath}; Port={_port} {(UsingLicense ? "Licensed":"Unlicensed")}");
            _pythonProcess = new Process
            {
                StartInfo = new ProcessStartInfo(_filesystem.PythonExecutablePath)
                {
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                    CreateNoWindow = true,
                    RedirectStandardError = true,
                    RedirectStandardInput = true
                }
            };
            // The script path comes first, then the port only when it is non-empty, then the
            // license path. With no port, the license path becomes the second argument.
            _pythonProcess.StartInfo.ArgumentList.Add(_filesystem.SnapPythonScriptPath ?? "");
            if (!string.IsNullOrEmpty(_port))
                _pythonProcess.StartInfo.ArgumentList.Add(_port);
            if (UsingLicense)
                _pythonProcess.StartInfo.ArgumentList.Add(Path.Combine(_filesystem.LicenseFilePath, license));

            // Lines are handled on the process's output-reading thread; empty lines are dropped
            // before parsing.
            _pythonProcess.OutputDataReceived += (o, args) => { if (args?.Data?.Length > 0) ProcessOutput(args.Data); };
            _pythonProcess.ErrorDataReceived += (o, args) =>
            {
                if (args?.Data?.Length > 0)
                {
                    _logger.LogError(args.Data);
                    // Only this exact stderr line stops the process; every other stderr line is
                    // only logged.
                    if (args.Data.Equals("ImportError: No module named snapconnect"))
                    {
                        _logger.LogError("SnapConnect not installed");
                        Error?.Invoke(this, new SnapErrorEventArgs("SnapConnect is not installed. Please repair the Setup Tool Installation."));
                        Stop();
                    }
                }
            };
            _pythonProcess.Start();
            _pythonProcess.BeginOutputReadLine();
            _pythonProcess.BeginErrorReadLine();

            // Elapsed runs on a thread-pool thread, so heartbeats can coincide with other sends;
            // SendIPC's lock keeps them apart.
            _heartbeatTimer = new Timer(1000.0);
            _heartbeatTimer.Elapsed += (object sender, ElapsedEventArgs args) =>
            {
                this.SendIPC(MessageType.Heartbeat, null);
            };
            _heartbeatTimer.Start();
        }

        public void CleanStop()
        {
            // Unlike Stop, this only sends Close and releases the handle, neither waiting for nor
            // killing the process. Neither method touches the command queue or the command in
            // flight.
            this.SendIPC(MessageType.Close, null);
            _pythonProcess?.Dispose();
            _pythonProcess = null;
            _heartbeatTimer?.Stop();
            _heartbeatTimer = null;
            _requestCallback = null;
            _requestTimer?.Stop();
            _requestTimer = null;
        }

        public void Stop()
        {
            // Only a held, still-running process gets the exit line, and it is killed right after
            // without waiting; the handle is released and the timers stopped in either case.
            if (_pythonProcess?.HasExited == false)
            {
                _pythonProcess?.StandardInput.WriteLine("exit");
                _pythonProcess?.Kill();
            }
            _pythonProcess?.Dispose();
            _pythonProcess = null;
            _heartbeatTimer?.Stop();
            _heartbeatTimer = null;
            _requestCallback = null;
            _requestTimer?.Stop();
            _requestTimer = null;
        }

        /// <summary>
        /// Writes one Message as a single camel-cased JSON line. Null data becomes empty and
        /// trailing whitespace is trimmed, so a command with an empty parameter list, such as
        /// "reboot ", goes out as "reboot". Nothing is written while no process is held.
        /// </summary>
        private void SendIPC(MessageType type, string data, string address = null)
        {
            lock (_IpcSync)
            {
                var settings = new JsonSerializerSettings();
                settings.ContractResolver = new CamelCasePropertyNamesContractResolver();

                var msg = new Message { Type = type, Data = data ?? "", Address = address };
                msg.Data = msg.Data.TrimEnd();
                _pythonProcess?.StandardInput.WriteLine(JsonConvert.SerializeObject(msg, settings));
            }
        }

        private void ExecuteSnapCommand()
        {
            // The timer works on this command, not on the field: a response may end it, and start
            // the next one, while the timer's handler waits to run.
            SnapCommand command = _currentCommand;
            // The wire form is the command word, a space, then the parameters joined by commas;
            // for example, name with "a" and "b" gives "name a,b".
            this.SendIPC(MessageType.Command, command.Command + (command.Parameters != null ? " " + string.Join(",", command.Parameters) : ""), command.Address);

            command.ResponseTimer = new Timer(TIMEOUT);
            command.ResponseTimer.Elapsed += (object sender, ElapsedEventArgs e) =>
            {
                // The command's lock lets either its response or its timeout end it, not both.
                lock (command)
                {
                    if (command != _currentCommand)
                    {
                        (sender as Timer)?.Stop();
                        return;
                    }

                    // Retries 2 gives three sends, at 0, 2 and 4 seconds. The ticks at 2, 4 and 6
                    // seconds see 0, 1 and 2, resending on the first two and timing out on the
                    // third.
                    if (command.CurrentRetry++ >= command.Retries)
                    {
                        (sender as Timer)?.Stop();

                        if (command.TimeoutCallback != null)
                        {
                            command.TimeoutCallback();
                        }

                        // The timeout callback runs inside the command's lock while the slot is
                        // still taken. A command it submits is therefore queued, then started here
                        // if the queue was empty before it.
                        this.SnapCommandEnded();
                    }
                    else
                    {
                        this.SendIPC(MessageType.Command, command.Command + (command.Parameters != null ? " " + string.Join(",", command.Parameters) : ""), command.Address);
                        (sender as Timer)?.Start();
                    }
                }
            };
            command.ResponseTimer.Start();
        }

        private void SnapCommandEnded()
        {
            // Hands the slot to the next queued command and sends it at once, or frees the slot
            // when the queue is empty.
            lock (_commandQueue)
            {
                if (_commandQueue.Count > 0)
                {
                    _currentCommand = _commandQueue.Dequeue();
                    this.ExecuteSnapCommand();
                }
                else
                    _currentCommand = null;
            }
        }

        private void ExecuteBroadcastCommand(string command, params string[] args)
        {
            // Sent without an address. With no args only a trailing space follows the command
            // word, and SendIPC trims it.
            this.SendIPC(MessageType.BroadcastCommand, command + " " + string.Join(",", args));
        }

        /// <summary>
        /// retryLimit is the number of resends allowed after the first send before onTimeout runs.
        /// </summary>
        public void ExecuteCommandWithResponse(string address, string command, Action<Message> onResponse, Action onTimeout, int retryLimit, params string[] args)
        {
            SnapCommand cmd = new SnapCommand
            {
                Address = address,
                Command = command,
                Parameters = args,
                Retries = retryLimit,
                ResponseCallback = onResponse,
                TimeoutCallback = onTimeout
            };

            lock (_commandQueue)
            {
                // When the slot is free, the command is sent on the caller's thread at once;
                // otherwise it waits for SnapCommandEnded.
                if (_currentCommand == null)
                {
                    _currentCommand = cmd;
                    this.ExecuteSnapCommand();
                }
                else
                {
                    _commandQueue.Enqueue(cmd);
                }
            }
        }

        /// <summary>
        /// Same as the overload above with Retries left at 0: one send, then onTimeout after
        /// TIMEOUT milliseconds.
        /// </summary>
        public void ExecuteCommandWithResponse(string address, string command, Action<Message> onResponse = null, Action onTimeout = null, params string[] args)
        {
            SnapCommand cmd = new SnapCommand
            {
                Address = address,
                Command = command,
                Parameters = args,
                ResponseCallback = onResponse,
                TimeoutCallback = onTimeout
            };

            lock (_commandQueue)
            {
                if (_currentCommand == null)
                {
                    _currentCommand = cmd;
                    this.ExecuteSnapCommand();
                }
                else
                {
                    _commandQueue.Enqueue(cmd);
                }
            }
        }

        /// <summary>
        /// Every BroadcastResponse that arrives before timeoutMilliseconds pass goes to onResponse.
        /// A later call replaces this callback and timer field, yet this call's timer still fires
        /// and runs its own onTimeout.
        /// </summary>
        public void ExecuteCommandWithMultipleResponse(string command, Action<Message> onResponse, Action onTimeout, int timeoutMilliseconds, params string[] args)
        {
            // The callback is in place before the broadcast goes out, so a quick reply is not lost.
            _requestCallback = onResponse;
            this.ExecuteBroadcastCommand(command, args);

            _requestTimer = new Timer(timeoutMilliseconds);
            _requestTimer.Elapsed += (object sender, ElapsedEventArgs a) =>
            {
                ((Timer)sender)?.Stop();
                // A newer broadcast keeps its callback when an older one's timer runs out.
                if (sender == _requestTimer)
                    _requestCallback = null;
                onTimeout?.Invoke();
                // Clearing the captured onTimeout keeps a repeated Elapsed from calling it again.
                onTimeout = null;
            };
            _requestTimer.Start();
        }

        public void RequestErrors(Action<Message> onResponse)
        {
            // Only the latest callback is kept, and it stays set after use, so every later
            // ReadErrors message also reaches it.
            _onReadErrorsResponse = onResponse;
            this.SendIPC(MessageType.ReadErrors, null);
        }

        public void StartFirmwareUpdate(string address, string spyFilePath, Action<int> onComplete, Action<float> onProgress)
        {
            // These callbacks get every progress and completion message until the next
            // StartFirmwareUpdate replaces them. The file path travels as the message data and the
            // device address as its address.
            _onFirmwareComplete = onComplete;
            _onFirmwareProgress = onProgress;

            this.SendIPC(MessageType.FirmwareUpdateStart, spyFilePath, address);
        }

        public void EndBroadcastListening()
        {
            // Ends the listen early. Later BroadcastResponse messages are dropped, and the stopped
            // timer does not call this listen's onTimeout.
            _requestTimer?.Stop();
            _requestTimer = null;
            _requestCallback = null;
        }

        private void ProcessOutput(string line)
        {
            line = line.Trim();

            Message message;
            try
            {
                message = JsonConvert.DeserializeObject<Message>(line);
            }
            catch (Exception)
            {
                // A line that fails to parse as a Message is dropped without logging.
                return;
            }

            switch (message.Type)
            {
                case MessageType.Connected:
                    // The bridge address is taken from the Connected message's Address.
                    this.BridgeAddress = message.Address;
                    SerialConnected?.Invoke(this, EventArgs.Empty);
                    break;

                // The process is stopped before the event, so a handler may start a new one.
                case MessageType.Disconnected:
                    this.Stop();
                    SerialDisconnected?.Invoke(this, EventArgs.Empty);
                    break;

                // A response is credited to the command in flight when it comes from that command's
                // device, so a late reply to a command that timed out is dropped; the timer is
                // stopped before the callback so no resend follows.
                case MessageType.Response:
                    SnapCommand command = _currentCommand;
                    if (command == null)
                        break;
                    lock (command)
                    {
                        if (command != _currentCommand || !string.Equals(command.Address, message.Address, StringComparison.OrdinalIgnoreCase))
                            break;
                        command.ResponseTimer?.Stop();
                        command.ResponseCallback?.Invoke(message);
                        this.SnapCommandEnded();
                    }
                    break;

                case MessageType.BroadcastResponse:
                    // Dropped when no broadcast listen is active.
                    _requestCallback?.Invoke(message);
                    break;

                case MessageType.Error:
                    _logger.LogError(message.Data);
                    Error?.Invoke(this, new SnapErrorEventArgs(message.Data));
                    break;

                case MessageType.FirmwareUpdateProgress:
                    // Progress and completion data are parsed in the invariant culture, as the
                    // script writes them, and throw on malformed text.
                    _onFirmwareProgress?.Invoke(float.Parse(message.Data, CultureInfo.InvariantCulture));
                    break;

                case MessageType.FirmwareUpdateComplete:
                    _onFirmwareComplete?.Invoke(int.Parse(message.Data));
                    break;

                case MessageType.ReadErrors:
                    _onReadErrorsResponse?.Invoke(message);
                    break;
            }
        }

        public void Dispose()
        {
            // Releases the process handle and the broadcast and heartbeat timers without sending
            // Close or killing the process.
            _pythonProcess?.Dispose();
            _requestTimer?.Dispose();
            _heartbeatTimer?.Dispose();
        }
    }
}
