/*
 * Runs one discovery scan at a time: starting a scan unhooks and stops any scan in progress before
 * creating a fresh DiscoveryContext, and the current context's end is forwarded through
 * DiscoveryEnded with IsScanning cleared.
 */
using Fenrevel.SignaLink;
using System;

namespace Fenrevel.Wss.SetupTool.Features.Discovery
{
    /// <summary>
    /// Service handling discovery of repeaters / boilers on the network.
    /// Note that "discovery ended" event may be raised multiple times, so this should be used if a static context should not change (like repeater selection).
    /// </summary>
    internal class DiscoveryService
    {
        private readonly PythonCommunicator _communicator;
        private readonly ILogger _logger;
        private readonly int _discoveryTimeout;
        private DiscoveryContext _context;
        /// <summary>
        /// Cleared by StopScan and also when the current scan ends on its own.
        /// </summary>
        public bool IsScanning { get; set; }

        public EventHandler<DiscoveryCompleteEventArgs> DiscoveryEnded { get; set; }

        public DiscoveryService(PythonCommunicator communicator, ILogger logger, int timeout)
        {
            _communicator = communicator;
            _logger = logger;
            _discoveryTimeout = timeout;
        }

        public void StartScan(bool nameOnly = false)
        {
            this.IsScanning = true;
            if (_context != null)
            {
                // Unhooking first keeps a late end from the old scan from reaching DiscoveryEnded
                // as if it came from the new one.
                _context.DiscoveryEnded -= this.DiscoveryEndedOnContext;
                _context.StopScanning();
            }
            _context = new DiscoveryContext(_communicator, _logger, _discoveryTimeout, nameOnly);
            _context.DiscoveryEnded += this.DiscoveryEndedOnContext;
            _context.StartScanning();
            _logger.LogInfo($"Scan[{_context.Id:X4}]: Started");
        }

        public void StopScan()
        {
            this.IsScanning = false;
            if (_context != null)
            {
                // The id is kept because _context is cleared before the log line runs.
                var id = _context.Id;
                _context.DiscoveryEnded -= this.DiscoveryEndedOnContext;
                _context.StopScanning();
                _context = null;

                _logger.LogInfo($"Scan[{id:X4}]: Stopped");
            }
        }

        /// <summary>
        /// Only the current context reaches this, because StartScan and StopScan unhook old ones.
        /// </summary>
        private void DiscoveryEndedOnContext(object sender, DiscoveryCompleteEventArgs args)
        {
            this.IsScanning = false;
            DiscoveryEnded?.Invoke(this, args);
        }
    }
}
