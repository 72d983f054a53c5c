/*
 * Runs a receiver's setup mode and shows link quality along the communication path. The
 * constructor sends enableSetupMode and, on success, starts a one-second timer that polls for the
 * ready status. A ready reply stops that timer and asks for the node count. The count builds the
 * path on the UI thread, switches to signal polling, and restarts the timer at ten seconds. A
 * 30-minute timer, or the exit command, stops both timers, sends disableSetupMode and raises
 * Close.
 */
using Fenrevel.SignaLink;
using Fenrevel.Wpf;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Timers;
using System.Windows;
using System.Windows.Input;

namespace Fenrevel.Wss.SetupTool.ViewModels;

internal sealed class SetupModeViewModel : BindableBase, IDisposable
{
    private readonly PythonCommunicator _communicator;
    private readonly ReceiverDevice _receiver;

    /// <summary>
    /// Holds one node per hop after the receiver; it stays empty until a node count arrives.
    /// </summary>
    public ObservableCollection<PathNode> CommunicationPath { get; set; } =
        new ObservableCollection<PathNode>();

    private bool _hasError;
    private bool _isWaiting;
    /// <summary>
    /// Set from the reported node count and used by ProcessSignals to map fields to nodes, so it
    /// must be set before the first signal read.
    /// </summary>
    private int _nodeCount;
    /// <summary>
    /// Null until enableSetupMode succeeds and again after exit. Both this and the timeout timer
    /// fire on thread-pool threads.
    /// </summary>
    private Timer _timer;
    private Timer _timeoutTimer;

    public bool HasError
    {
        get => _hasError;
        set => SetProperty(ref _hasError, value);
    }

    public bool IsWaiting
    {
        get => _isWaiting;
        set => SetProperty(ref _isWaiting, value);
    }

    public ICommand ExitSetupModeCommand { get; set; }

    public event EventHandler Close;

    public SetupModeViewModel(PythonCommunicator communicator, ReceiverDevice device)
    {
        _communicator = communicator;
        _receiver = device;
        IsWaiting = true;
        ExitSetupModeCommand = new DelegateCommand(() =>
        {
            _timer?.Stop();
            _timeoutTimer?.Stop();
            _timer = null;
            _timeoutTimer = null;
            // The exit command is sent without callbacks, and Close is raised at once without
            // waiting for a reply.
            _communicator.ExecuteCommandWithResponse(_receiver.Address.Value, "disableSetupMode");
            Close?.Invoke(this, EventArgs.Empty);
        });
        _communicator.ExecuteCommandWithResponse(_receiver.Address.Value, "enableSetupMode",
            _ =>
            {
                _timer = new Timer(1000);
                _timer.Elapsed += TimerOnElapsed;
                _timer.Start();
            },
            () =>
            {
                // On failure the poll timer is never created, so the view stays waiting with the
                // error flag set.
                HasError = true;
            });
        // 30 × 60 × 1000 ms is 30 minutes. It is started whether or not enableSetupMode succeeds,
        // so setup mode is always exited after that time.
        _timeoutTimer = new Timer(30 * 60 * 1000);
        _timeoutTimer.Elapsed += (_, _) =>
        {
            // Marshals to the UI thread because the exit command raises Close, which closes a
            // window.
            Application.Current.Dispatcher.Invoke(() =>
            {
                ExitSetupModeCommand.Execute(null);
            });
        };
        _timeoutTimer.Start();
    }

    private void TimerOnElapsed(object sender, ElapsedEventArgs e)
    {
        // While waiting, each tick only asks for the ready status; signal reads start once the
        // path is built.
        if (_isWaiting)
        {
            _communicator.ExecuteCommandWithResponse(_receiver.Address.Value, "readSetupReadyStatus",
                (val) =>
                {
                    // A ready reply that comes late, once signal polling has started, is ignored.
                    if (_isWaiting && val.Data.Equals("Setup Mode Ready"))
                    {
                        // Ends ready polling. SetupCommunicationPaths restarts the same timer with
                        // a 10-second interval; the timer is gone once setup mode was exited.
                        _timer?.Stop();
                        RequestNodeCount();
                    }
                });
            return;
        }
        _communicator.ExecuteCommandWithResponse(_receiver.Address.Value, "readSignalStrengths",
            (val) =>
            {
                ProcessSignals(val.Data);
            });
    }

    /// <summary>
    /// A non-numeric count sets the error flag. If the request fails, the code retries by sending
    /// one more ready check through TimerOnElapsed, whose ready reply leads back to this method.
    /// </summary>
    private void RequestNodeCount()
    {
        _communicator.ExecuteCommandWithResponse(_receiver.Address.Value, "readsystemNodenumber",
            (val) =>
            {
                if (int.TryParse(val.Data, out int nodeCount))
                {
                    Application.Current.Dispatcher?.Invoke(() =>
                    {
                        SetupCommunicationPaths(nodeCount);
                    });
                }
                else
                {
                    HasError = true;
                }
            }, () =>
            {
                TimerOnElapsed(null, null);
            });
    }

    private void SetupCommunicationPaths(int nodeCount)
    {
        // Guards against appending duplicate nodes if the ready and count cycle repeats, and
        // against a count that arrives after setup mode was exited.
        if (CommunicationPath.Count > 0 || _timer == null)
        {
            return;
        }
        // Counts 2 to 5 map to 1 to 4 path nodes, ending in the transmitter. For example, 4 gives
        // WR1, WR2, WTX-M. Any other count adds no nodes, and later signal reads change nothing.
        _nodeCount = nodeCount;
        switch (_nodeCount)
        {
            case 2:
                CommunicationPath.Add(new PathNode { Name = "WTX-M" });
                break;
            case 3:
                CommunicationPath.Add(new PathNode { Name = "WR1" });
                CommunicationPath.Add(new PathNode { Name = "WTX-M" });
                break;
            case 4:
                CommunicationPath.Add(new PathNode { Name = "WR1" });
                CommunicationPath.Add(new PathNode { Name = "WR2" });
                CommunicationPath.Add(new PathNode { Name = "WTX-M" });
                break;
            case 5:
                CommunicationPath.Add(new PathNode { Name = "WR1" });
                CommunicationPath.Add(new PathNode { Name = "WR2" });
                CommunicationPath.Add(new PathNode { Name = "WR3" });
                CommunicationPath.Add(new PathNode { Name = "WTX-M" });
                break;
        }

        // The order matters: IsWaiting must be false before the immediate tick so that tick reads
        // signal strengths instead of the ready status.
        IsWaiting = false;
        _timer.Interval = 10000;
        _timer.Start();
        TimerOnElapsed(null, null);
    }

    private void ProcessSignals(string data)
    {
        // Empty fields are dropped and "255" becomes null, so a node with no reading shows no
        // value. Fields are indexed by position, so indexes up to 7 require at least eight
        // non-empty fields.
        var vals = data.Split(',').Where((s) => s.Length > 0)
            .Select((s) =>
            {
                if (s.Equals("255"))
                {
                    return null;
                }
                return s;
            }).ToArray();
        // Indexes 0 to 3 give each hop's link quality and indexes 7 down to 4 its outgoing link.
        // For example, with a count of 3 and data "10,20,30,40,50,60,70,80", WR1 gets 10 and 80,
        // and WTX-M gets 40 and 70.
        switch (_nodeCount)
        {
            case 2:
                CommunicationPath[0].LinkQuality = vals[3];
                CommunicationPath[0].OutLinkQuality = vals[7];
                break;
            case 3:
                CommunicationPath[0].LinkQuality = vals[0];
                CommunicationPath[0].OutLinkQuality = vals[7];
                CommunicationPath[1].LinkQuality = vals[3];
                CommunicationPath[1].OutLinkQuality = vals[6];
                break;
            case 4:
                CommunicationPath[0].LinkQuality = vals[0];
                CommunicationPath[0].OutLinkQuality = vals[7];
                CommunicationPath[1].LinkQuality = vals[1];
                CommunicationPath[1].OutLinkQuality = vals[6];
                CommunicationPath[2].LinkQuality = vals[3];
                CommunicationPath[2].OutLinkQuality = vals[5];
                break;
            case 5:
                CommunicationPath[0].LinkQuality = vals[0];
                CommunicationPath[0].OutLinkQuality = vals[7];
                CommunicationPath[1].LinkQuality = vals[1];
                CommunicationPath[1].OutLinkQuality = vals[6];
                CommunicationPath[2].LinkQuality = vals[2];
                CommunicationPath[2].OutLinkQuality = vals[5];
                CommunicationPath[3].LinkQuality = vals[3];
                CommunicationPath[3].OutLinkQuality = vals[4];
                break;
        }
    }

    /// <summary>
    /// Disposes both timers but does not send disableSetupMode; only the exit command and the
    /// timeout send that.
    /// </summary>
    public void Dispose()
    {
        _timer?.Dispose();
        _timeoutTimer?.Dispose();
    }
}
