using System;
using System.Linq;
using System.Timers;
using System.Windows.Input;
using Fenrevel.SignaLink;
using Fenrevel.Wpf;

namespace Fenrevel.Wss.SetupTool.Features.Analyzer;

/// <summary>
/// Samples the energy that the stick hears on every wireless channel once a second and keeps the
/// readings of each channel in a ChannelData. Summary shows, per channel, the samples taken and
/// the reading heard most often.
/// </summary>
internal sealed class AnalyzerViewModel : BindableBase, IDisposable
{
    private readonly PythonCommunicator _communicator;
    private readonly Timer _timer = new Timer(1000);
    private readonly ViewModels.WirelessChannel[] _channels = Enum.GetValues<ViewModels.WirelessChannel>().Distinct().ToArray();
    private string[] _summary;

    public ChannelData[] Channels { get; }

    public string[] Summary
    {
        get => _summary;
        set => SetProperty(ref _summary, value);
    }

    public ICommand ClearCommand { get; }

    public AnalyzerViewModel(PythonCommunicator communicator)
    {
        _communicator = communicator;
        Channels = _channels.Select(c => new ChannelData()).ToArray();
        ClearCommand = new DelegateCommand(() =>
        {
            lock (Channels)
            {
                Channels.ForEach(c => c.Clear());
                UpdateSummary();
            }
        });
        UpdateSummary();
        _timer.Elapsed += (_, _) => _communicator.ExecuteCommandWithResponse(_communicator.BridgeAddress, "scanEnergy", (msg) => AddSamples(msg.Data));
        _timer.Start();
    }

    /// <summary>
    /// The answer holds one comma-separated reading per channel, in channel order.
    /// </summary>
    public void AddSamples(string readings)
    {
        var values = readings?.Split(',') ?? new string[0];
        lock (Channels)
        {
            for (int i = 0; i < Channels.Length && i < values.Length; i++)
            {
                if (int.TryParse(values[i], out int val))
                {
                    Channels[i].AddSample(val);
                }
            }
            UpdateSummary();
        }
    }

    private void UpdateSummary()
    {
        Summary = _channels.Select((c, i) => Channels[i].Highest == 0
            ? $"Channel {(int)c}: {Channels[i].Samples} samples"
            : $"Channel {(int)c}: {Channels[i].Samples} samples, most often {Array.IndexOf(Channels[i].Energy, Channels[i].Highest)} ({Channels[i].Highest} times)").ToArray();
    }

    /// <summary>
    /// WindowService calls this once the analyzer window has closed.
    /// </summary>
    public void Dispose()
    {
        _timer.Dispose();
    }
}
