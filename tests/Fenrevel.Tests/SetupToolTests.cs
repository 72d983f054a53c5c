/*
 * SetupToolTests inherits _communicator from StandInLink, and the discovery and analyzer tests run
 * over it. The property tests build their properties directly and use no link. Discovery is
 * bounded by a 20-second wait, while the analyzer test loops until enough samples arrive.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Fenrevel.SignaLink;
using Fenrevel.Wss.SetupTool.Features.Analyzer;
using Fenrevel.Wss.SetupTool.Features.Discovery;
using Fenrevel.Wss.SetupTool.ViewModels;
using Xunit;
using WirelessChannel = Fenrevel.Wss.SetupTool.ViewModels.WirelessChannel;

namespace Fenrevel.Tests
{
    /// <summary>
    /// 009's rules that run without WPF: the device properties, and discovery and the analyzer
    /// against stubs/snapCom.py.
    /// </summary>
    public class SetupToolTests : StandInLink
    {
        [Fact]
        public async Task DiscoveryListsEachReceiverWithItsPairedDevicesUnderIt()
        {
            var ended = new TaskCompletionSource<List<DiscoveredDevice>>();
            var discovery = new DiscoveryService(_communicator, new EventLogger(this), 2);
            // TrySetResult keeps a second DiscoveryEnded from throwing.
            discovery.DiscoveryEnded += (_, args) => ended.TrySetResult(args.Devices);
            discovery.StartScan();

            var devices = await ended.Task.WaitAsync(TimeSpan.FromSeconds(20));
            // Each receiver is a top-level entry, and its paired WR and WTX hang under it, the WR
            // carrying the receiver's address as ParentAddress.
            var receiver = devices.Single(d => d.Address == "5D.A1.01");
            Assert.Equal(("WRX-R", "Lobby_Receiver"), (receiver.Model, receiver.Name));
            Assert.Equal(("5D.B2.02", "WR", "5D.A1.01"), (receiver.WR1.Address, receiver.WR1.Model, receiver.WR1.ParentAddress));
            Assert.Equal("5D.C3.03", receiver.WTX.Address);
            Assert.Null(receiver.WR2);
            // Paired devices are expected only under their receiver, never again as top-level
            // entries.
            Assert.DoesNotContain(devices, d => d.Address == "5D.B2.02" || d.Address == "5D.C3.03");
            Assert.False(discovery.IsScanning);
        }

        [Fact]
        public async Task TheAnalyzerCountsTheEnergyHeardOnEachChannel()
        {
            using var analyzer = new AnalyzerViewModel(_communicator);
            // Channels is zero-based, so index 3 is channel 4. This loop has no time limit.
            while (analyzer.Channels[3].Samples < 2)
            {
                await Task.Delay(200);
            }
            // Channel 4 carries the simulated network, whose strongest device reads 70.
            Assert.Equal(analyzer.Channels[3].Samples, analyzer.Channels[3].Energy[70]);
            Assert.StartsWith($"Channel 4: {analyzer.Channels[3].Samples} samples, most often 70", analyzer.Summary[3]);

            analyzer.ClearCommand.Execute(null);
            // ClearCommand resets the sample count, the highest count and the bins.
            Assert.Equal((0, 0, 0), (analyzer.Channels[3].Samples, analyzer.Channels[3].Highest, analyzer.Channels[3].Energy[70]));
        }

        [Fact]
        public void ChannelDataBinsReadingsBelow80AndIgnoresThoseAtOrBelowZero()
        {
            var data = new ChannelData();
            new[] { 5, 5, 9, 0, -3, 85 }.ToList().ForEach(data.AddSample);
            // Readings 0 and -3 are dropped, and 85 is counted but not binned, giving 4 samples.
            // Highest is the largest bin count, 2 for bin 5, not the largest reading.
            Assert.Equal((4, 2, 2, 1), (data.Samples, data.Highest, data.Energy[5], data.Energy[9]));
        }

        [Fact]
        public void AnEditIsVettedThenAppliedWhileAValueReadFromTheDeviceRaisesNothing()
        {
            var name = new StringProperty("Device Name");
            var changed = new List<object>();
            name.ValueChanging += (_, e) => e.Cancel = e.NewValue.Equals("refused");
            name.ValueChanged += (_, e) => changed.Add(e.NewValue);

            // SetValueInternal is a value read from the device and raises no ValueChanged. The
            // "refused" edit is cancelled in ValueChanging, so only "Front" is recorded.
            name.SetValueInternal("Lobby");
            name.Value = "refused";
            name.Value = "Front";
            Assert.Equal("Front", name.Value);
            Assert.Equal(new object[] { "Front" }, changed);
        }

        [Fact]
        public void AMacAddressEditInAnotherFormIsRefused()
        {
            var mac = new MacAddressProperty("WR1 Address");
            var asked = 0;
            mac.ValueChanging += (_, _) => asked++;
            // "5D.B2" has too few parts and "5D.B2.0G" is not hex, so both are refused before
            // ValueChanging is raised. The lowercase address is accepted as typed, so asked ends
            // at 1.
            mac.Value = "5D.B2";
            mac.Value = "5D.B2.0G";
            mac.Value = "5d.b2.02";
            Assert.Equal(("5d.b2.02", 1), (mac.Value, asked));
        }

        [Fact]
        public void AChoiceOfAnEnumPropertySetsItsValueAndEachShowsTheOther()
        {
            var channel = new EnumProperty<WirelessChannel>("Channel", (e) => ((int)e).ToString());
            var changed = new List<object>();
            channel.ValueChanged += (_, e) => changed.Add(e.NewValue);
            // The display lambda shows each value's number. The asserts take WATCHPOINT_MM_CHANNEL
            // as 4 and Wf981sFreqAgile6 as 7.
            Assert.Equal(13, channel.Options.Count);

            channel.SetValueInternal((object)WirelessChannel.WATCHPOINT_MM_CHANNEL);
            Assert.Equal("4", channel.SelectedOption.Display);
            channel.SelectedOption = channel.Options.Single(o => o.Display == "7");
            Assert.Equal(WirelessChannel.Wf981sFreqAgile6, channel.Value);
            Assert.Equal(new object[] { WirelessChannel.Wf981sFreqAgile6 }, changed);
        }

        [Fact]
        public void ADeclinedChoiceShowsTheKeptOptionAgain()
        {
            var channel = new EnumProperty<WirelessChannel>("Channel", (e) => ((int)e).ToString());
            channel.SetValueInternal((object)WirelessChannel.WATCHPOINT_MM_CHANNEL);
            var raised = new List<string>();
            channel.PropertyChanged += (_, e) => raised.Add(e.PropertyName);
            // Every change is cancelled, so choosing "7" is refused. SelectedOption goes back to
            // "4" and raises PropertyChanged, so a bound view shows the kept option again.
            channel.ValueChanging += (_, e) => e.Cancel = true;

            channel.SelectedOption = channel.Options.Single(o => o.Display == "7");
            Assert.Equal("4", channel.SelectedOption.Display);
            Assert.Contains(nameof(channel.SelectedOption), raised);
        }
    }
}
