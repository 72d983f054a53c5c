/*
 * Exercises PythonCommunicator end to end against the simulated device network that the base class
 * starts; xUnit builds a new instance, and so a new link, for each test. Ask turns the
 * callback-based command API into a task that completes with the reply data, or with null when the
 * command times out. The tests cover single commands and their queue, broadcasts on the stick's
 * channel, refusals raised through the Error event, command chains, firmware upload after
 * unlocking, and firmware header checks.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Fenrevel.SignaLink;
using Xunit;

namespace Fenrevel.Tests
{
    /// <summary>
    /// Runs PythonCommunicator against stubs/snapCom.py and its simulated network.
    /// </summary>
    public class SignaLinkTests : StandInLink
    {
        private const string Receiver = "5D.A1.01";
        private const string Repeater = "5D.B2.02";
        private Task<string> Ask(string address, string command, params string[] args)
        {
            var answer = new TaskCompletionSource<string>();
            // Both callbacks use TrySetResult, so whichever fires first settles the task and a
            // later call is ignored.
            _communicator.ExecuteCommandWithResponse(address, command, m => answer.TrySetResult(m.Data), () => answer.TrySetResult(null), args);
            return answer.Task;
        }

        [Fact]
        public async Task ACommandIsAnsweredFromTheDevicesState()
        {
            // The bridge address is the stick's own address, which the link learns once connected.
            Assert.Equal("5D.00.01", _communicator.BridgeAddress);
            // The save reply is awaited only so that the load below is queued after the write has
            // been answered.
            await Ask(Receiver, "saveNvParam", "i8 sFront_Desk");
            Assert.Equal("Front_Desk", await Ask(Receiver, "loadNvParam", "i8"));
        }

        [Fact]
        public async Task AnUnansweredCommandIsResentThenTimesOutAndTheQueueMovesOn()
        {
            var timedOut = new TaskCompletionSource<TimeSpan>();
            var watch = Stopwatch.StartNew();
            // The int argument gives one resend, so the timeout callback fires only after two
            // TIMEOUT periods; an answer from this unused address would fail the test.
            _communicator.ExecuteCommandWithResponse("5D.FF.FF", "readSoftwareRev", _ => timedOut.TrySetException(new Exception("answered")), () => timedOut.TrySetResult(watch.Elapsed), 1);
            // Queued behind the unanswered command, this one must wait for it to time out before
            // it is sent.
            var queued = Ask(Receiver, "readSoftwareRev");

            // The 100 ms deducted from two full periods leaves room for timer slack.
            Assert.True(await timedOut.Task >= TimeSpan.FromMilliseconds(2 * PythonCommunicator.TIMEOUT - 100));
            Assert.Equal("2.3", await queued);
        }

        [Fact]
        public async Task ABroadcastGathersEveryDeviceOnTheSticksChannel()
        {
            var found = new ConcurrentDictionary<string, string>();
            var ended = new TaskCompletionSource();
            // An upload holds the replies back past the timeout of an older broadcast, which
            // leaves the newer one its replies.
            var code = int.Parse(await Ask(Repeater, "readUnlockCode"));
            // The response is computed from the code just read; this unlocks the repeater so the
            // upload below is accepted.
            await Ask(Repeater, "unlockdevice", $"i{8246 - code * 2}");
            _communicator.StartFirmwareUpdate(Repeater, SnapPythonScriptPath, null, null);
            // This broadcast has no callbacks and a 50 ms window; the one after it collects the
            // replies.
            _communicator.ExecuteCommandWithMultipleResponse("readModel", null, null, 50);
            _communicator.ExecuteCommandWithMultipleResponse("readModel", m => found[m.Address] = m.Data, () => ended.TrySetResult(), 1000);
            await ended.Task;
            // Replies arrive in any order and the dictionary has no fixed order, so pairs are
            // formatted and sorted before comparing.
            Assert.Equal(new[] { "5D.A1.01 WRX-R", "5D.B2.02 WR", "5D.C3.03 WTX-M", "5D.D4.04 WR" }, found.Select(f => $"{f.Key} {f.Value}").OrderBy(f => f));

            // Moved to channel 7, the stick hears only the device there.
            await Ask(_communicator.BridgeAddress, "setChannel", "i7 i7212");
            // The same dictionary is reused, so it must be emptied or the earlier four devices
            // would still be counted.
            found.Clear();
            ended = new TaskCompletionSource();
            _communicator.ExecuteCommandWithMultipleResponse("readModel", m => found[m.Address] = m.Data, () => ended.TrySetResult(), 1000);
            await ended.Task;
            // Assert.Single also fails if any device from the first channel still answers.
            Assert.Equal("5D.E5.05", Assert.Single(found).Key);
        }

        [Fact]
        public async Task ARefusedCommandRaisesTheDevicesError()
        {
            var error = new TaskCompletionSource<string>();
            // The handler is attached before the command is sent so the error cannot be missed.
            _communicator.Error += (_, e) => error.TrySetResult(e.ErrorMessage);
            // No callbacks and zero resends: the refusal comes back only through the Error event,
            // with the address prefixed to the message.
            _communicator.ExecuteCommandWithResponse(Repeater, "setWR1MAC", null, null, 0, "a5D.D4.04");
            Assert.Equal("5D.B2.02: setWR1MAC refused, not a receiver", await error.Task);
        }

        [Fact]
        public async Task ReceiverErrorsAreReportedByAddress()
        {
            var errors = new TaskCompletionSource<Message>();
            // Only the first reported error is captured; later ones find the task already settled.
            _communicator.RequestErrors(m => errors.TrySetResult(m));
            var message = await errors.Task;
            Assert.Equal(Receiver, message.Address);
            Assert.Equal("WTX-M Low Battery", message.Data);
        }

        [Fact]
        public async Task ACommandChainStopsAtAFailedStep()
        {
            var completed = new TaskCompletionSource<bool>();
            string name = null;
            var third = false;
            // The completion callback receives false here because the second step's timeout
            // handler returns false, which ends the chain.
            var chain = new CommandChain(_communicator, completed.SetResult);
            // The first step succeeds and stores the stored name, proving steps before the failure
            // still ran.
            chain.AddCommand(Receiver, "loadNvParam", "i8", v => name = v);
            chain.AddCommand("5D.FF.FF", "readSoftwareRev", timeout: () => false);
            // Never reached, so third stays false.
            chain.AddCommand(Receiver, "readSoftwareRev", success: _ => third = true);
            chain.ExecuteChain();

            Assert.False(await completed.Task);
            Assert.Equal("Lobby_Receiver", name);
            Assert.False(third);

            // A chain stopped while its command goes unanswered sends nothing more.
            var stopped = new CommandChain(_communicator, null);
            stopped.AddCommand("5D.FF.FF", "readSoftwareRev");
            stopped.AddCommand(Receiver, "saveNvParam", "i8 sStopped");
            stopped.ExecuteChain();
            stopped.StopChain();
            // This command queues behind the unanswered one, so by the time it is answered the
            // chain would already have sent its save had it not been stopped.
            await Ask(Receiver, "readSoftwareRev");
            // The name is unchanged, so the save after the stopped step never went out.
            Assert.Equal("Lobby_Receiver", await Ask(Receiver, "loadNvParam", "i8"));
        }

        [Fact]
        public async Task FirmwareIsUploadedOnlyToAnUnlockedDevice()
        {
            var payload = Path.GetTempFileName();
            File.WriteAllBytes(payload, new byte[100]);
            // Each upload reports its final result code through a task and its fractions done into
            // the given queue.
            Task<int> Upload(ConcurrentQueue<float> progress)
            {
                var result = new TaskCompletionSource<int>();
                _communicator.StartFirmwareUpdate(Repeater, payload, result.SetResult, progress.Enqueue);
                return result.Task;
            }

            // The progress reads the same where decimals are written with a comma.
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            // Restarting the link after the culture change makes the whole upload run under comma
            // decimals.
            _communicator.Stop();
            _communicator.Start();
            // The repeater is still locked in this fresh link, so the upload ends with the error
            // result.
            Assert.Equal((int)SnapFirmwareResult.Error, await Upload(new ConcurrentQueue<float>()));

            var code = int.Parse(await Ask(Repeater, "readUnlockCode"));
            // Sending the read code back unchanged is refused; only the computed response unlocks.
            Assert.Equal("Incorrect Password", await Ask(Repeater, "unlockdevice", $"i{code}"));
            Assert.Equal("Unlocked", await Ask(Repeater, "unlockdevice", $"i{8246 - code * 2}"));
            var progress = new ConcurrentQueue<float>();
            Assert.Equal((int)SnapFirmwareResult.Complete, await Upload(progress));
            // The last progress value must parse as exactly 1 despite the comma culture.
            Assert.Equal(1f, progress.Last());
            File.Delete(payload);
        }

        [Theory]
        [InlineData(new byte[] { 87, 83, 83, 1, 3, 0x02, 0x01, 9, 9 }, true)]
        [InlineData(new byte[] { 87, 83, 82, 1, 3, 0x02, 0x01, 9, 9 }, false)]
        [InlineData(new byte[] { 87, 83, 83, 2, 3, 0x02, 0x01, 9, 9 }, false)]
        public void FirmwareHeaderNeedsTheMarkerAndPackageVersionOne(byte[] file, bool good)
        {
            // Only the first row passes; the second changes the third byte of the marker and the
            // third sets the fourth byte, the package version, to 2.
            var path = Path.GetTempFileName();
            File.WriteAllBytes(path, file);
            FirmwareInfo info;
            string extracted;
            // Another program holding the file open for reading does not stop either.
            using (File.Open(path, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                // Both readers must open the file while the read handle above is still held.
                info = FirmwareInfo.Read(path);
                extracted = FirmwareFile.Extract(path);
            }

            // A rejected header yields null from both the info reader and the extractor.
            Assert.Equal(good, info != null);
            Assert.Equal(good, extracted != null);
            if (good)
            {
                Assert.Equal(3, info.MajorVersion);
                Assert.Equal(258, info.MinorVersion);
                // Extraction writes the bytes after the header to a new file, whose path is
                // returned.
                Assert.Equal(new byte[] { 9, 9 }, File.ReadAllBytes(extracted));
                File.Delete(extracted);
            }
            File.Delete(path);
        }
    }
}
