using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using Fenrevel.SignaLink;
using Fenrevel.Wpf;
using Fenrevel.Wss.SetupTool.Features.Discovery;
using Fenrevel.Wss.SetupTool.Features.Shared;

namespace Fenrevel.Wss.SetupTool.Features.Scanner;

/// <summary>
/// Scans every wireless channel in turn: the stick is moved to the channel, a name-only discovery
/// runs there, and one line per channel lists what answered. The caller sets the stick's channel
/// back once the scanner has closed.
/// </summary>
internal sealed class ScannerViewModel : BindableBase, IDisposable
{
    /// <summary>
    /// Seconds each channel is listened to.
    /// </summary>
    private const int ChannelTimeout = 3;

    private readonly PythonCommunicator _communicator;
    private readonly IWindowService _windowService;
    private readonly DiscoveryService _discovery;
    private readonly ViewModels.WirelessChannel[] _channels = Enum.GetValues<ViewModels.WirelessChannel>().Distinct().ToArray();
    private int _next;
    private bool _isScanning;

    public ObservableCollection<string> Results { get; } = new ObservableCollection<string>();

    public bool IsScanning
    {
        get => _isScanning;
        set => SetProperty(ref _isScanning, value);
    }

    public ICommand StartScanCommand { get; }

    public ScannerViewModel(PythonCommunicator communicator, ILogger logger, IWindowService windowService)
    {
        _communicator = communicator;
        _windowService = windowService;
        _discovery = new DiscoveryService(communicator, logger, ChannelTimeout);
        _discovery.DiscoveryEnded += (sender, args) =>
        {
            var devices = args.Devices.Select(d => $"{d.Name} ({d.Model} {d.Address})");
            Application.Current.Dispatcher.Invoke(() => Results.Add($"Channel {(int)_channels[_next]}: {(args.Devices.Count == 0 ? "no devices" : string.Join(", ", devices))}"));
            _next++;
            ScanNextChannel();
        };
        StartScanCommand = new DelegateCommand(() =>
        {
            if (!IsScanning)
            {
                Results.Clear();
                _next = 0;
                ScanNextChannel();
            }
        });
    }

    private void ScanNextChannel()
    {
        IsScanning = _next < _channels.Length;
        if (!IsScanning)
        {
            return;
        }
        _communicator.ExecuteCommandWithResponse(_communicator.BridgeAddress, "setChannel", (val) =>
        {
            // A scanner closed while the stick was changing channel starts no further scan, whose
            // broadcast would end up overlapping the main window's discovery.
            if (_next < _channels.Length)
            {
                _discovery.StartScan(nameOnly: true);
            }
        }, () =>
        {
            IsScanning = false;
            _windowService.ShowDialog("Scanner", "The SNAP Stick did not change channel.");
        }, $"i{(int)_channels[_next]} i7212");
    }

    /// <summary>
    /// WindowService calls this once the scanner window has closed; a scan still running stops.
    /// </summary>
    public void Dispose()
    {
        _next = _channels.Length;
        _discovery.StopScan();
    }
}
