/*
 * Finds devices by broadcasting readModel and collecting replies for a timed window. Each reply
 * with model WTX-M, WR or WRX-R is stored by address, then its name is read with loadNvParam. For
 * WRX-R units, unless only names are wanted, a chain of reads fetches linked WR1, WR2, WR3 and WTX
 * addresses and attaches those devices to the unit. When the broadcast ends, linked devices are
 * taken out of the top-level set and the rest are raised in DiscoveryEnded. Replies come in
 * through the communicator's callbacks, so a shared lock guards the dictionary.
 */
using Fenrevel.SignaLink;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Fenrevel.Wss.SetupTool.Features.Discovery
{
    /// <summary>
    /// Generic model for discovered network devices (Repeaters, Transmitters).
    /// </summary>
    internal sealed class DiscoveredDevice
    {
        public string Name { get; set; }
        public string Model { get; set; }
        public string Address { get; set; }
        /// <summary>
        /// Set only on devices found through a WRX-R's link reads, to that unit's address.
        /// </summary>
        public string ParentAddress { get; set; }

        // Repeaters only
        public DiscoveredDevice WR1 { get; set; }
        public DiscoveredDevice WR2 { get; set; }
        public DiscoveredDevice WR3 { get; set; }

        public DiscoveredDevice WTX { get; set; }
    }

    /// <summary>
    /// Event args for when a single device is found.
    /// </summary>
    internal sealed class DeviceDiscoveredEventArgs : EventArgs
    {
        public DiscoveredDevice Device { get; set; }

        public DeviceDiscoveredEventArgs(DiscoveredDevice dev)
        {
            this.Device = dev;
        }
    }

    /// <summary>
    /// Event args for when a scan (session) is finished.
    /// </summary>
    internal sealed class DiscoveryCompleteEventArgs : EventArgs
    {
        /// <summary>
        /// Discovered devices.
        /// </summary>
        public List<DiscoveredDevice> Devices { get; set; }

        public DiscoveryCompleteEventArgs(List<DiscoveredDevice> devices)
        {
            this.Devices = devices;
        }
    }


    /// <summary>
    /// One scan session; every callback checks _isActive, so once the scan is stopped, replies
    /// still arriving are dropped.
    /// </summary>
    internal sealed class DiscoveryContext
    {
        private readonly PythonCommunicator _communicator;
        private readonly ILogger _logger;
        private readonly int _timeout;
        private bool _isActive;
        private Dictionary<string, DiscoveredDevice> _discoveredDevices = new Dictionary<string, DiscoveredDevice>();
        private object _sync = new object();
        /// <summary>
        /// Random().Next() is cut to its low 16 bits, e.g. 70000 becomes 4464; the value only tags
        /// log lines and is exposed as Id.
        /// </summary>
        private ushort _contextId;
        /// <summary>
        /// When true, devices get a name but the WRX-R link reads are skipped.
        /// </summary>
        private bool _nameOnly;

        public ushort Id => _contextId;

        public EventHandler<DiscoveryCompleteEventArgs> DiscoveryEnded { get; set; }

        public DiscoveryContext(PythonCommunicator communicator, ILogger logger, int timeout, bool nameOnly = false)
        {
            _communicator = communicator;
            _logger = logger;
            _timeout = timeout;
            _contextId = (ushort)(new Random()).Next();
            _nameOnly = nameOnly;
        }

        public void StartScanning()
        {
            _isActive = true;
            // The timeout is given in seconds and passed in milliseconds, e.g. 10 becomes 10000;
            // OnDeviceDiscovered handles each reply and OnDiscoverEnd runs when listening ends.
            _communicator.ExecuteCommandWithMultipleResponse("readModel", OnDeviceDiscovered, OnDiscoverEnd, _timeout * 1000);
        }

        public void StopScanning()
        {
            _isActive = false;
            _communicator.EndBroadcastListening();
        }

        private void OnDeviceDiscovered(Message msg)
        {
            if (!_isActive)
            {
                return;
            }

            if (msg.Data != null)
            {
                if (msg.Data.Equals("WTX-M") ||
                    msg.Data.Equals("WR") ||
                    msg.Data.Equals("WRX-R"))
                {
                    _logger.LogInfo($"Scan[{_contextId:X4}]: Device Found - {msg.Address}:{msg.Data}");
                    DiscoveredDevice d;
                    // GetDevice reuses the entry for an address already seen, so a repeated reply
                    // updates the model rather than adding a duplicate.
                    lock (_sync)
                    {
                        d = this.GetDevice(msg.Address);
                        d.Model = msg.Data;
                    }

                    // The name is read after the lock is released; the link reads start from
                    // inside the name callback, so a unit whose name never arrives gets no link
                    // reads.
                    _communicator.ExecuteCommandWithResponse(msg.Address, "loadNvParam", (m) =>
                    {
                        d.Name = m.Data?.Trim();

                        if (!_nameOnly && d.Model.Equals("WRX-R"))
                        {
                            ReadWR1(d);
                        }
                    }, null, "i8");
                }
            }
        }

        private void OnDiscoverEnd()
        {
            // Link reads still answering on the communicator's thread change the devices under the
            // same lock, so the result is taken whole.
            List<DiscoveredDevice> devices;
            lock (_sync)
            {
                _logger.LogInfo($"Scan[{_contextId:X4}]: Ended - {_discoveredDevices.Values.Count} Devices Found");

                // remove WR devices as they are now ancilliaries
                foreach (var r in _discoveredDevices.Values.Where(d => d.Model.Equals("WRX-R")).ToList())
                {
                    if (r.WR1 != null)
                    {
                        // Removal is by address, so a linked device that also answered the
                        // broadcast itself leaves the top level and remains only under its unit.
                        _discoveredDevices.Remove(r.WR1.Address);
                    }
                    if (r.WR2 != null)
                    {
                        _discoveredDevices.Remove(r.WR2.Address);
                    }
                    if (r.WR3 != null)
                    {
                        _discoveredDevices.Remove(r.WR3.Address);
                    }
                    if (r.WTX != null)
                    {
                        _discoveredDevices.Remove(r.WTX.Address);
                    }
                }

                foreach (var d in _discoveredDevices.Values)
                {
                    if (d.Model.Equals("WRX-R"))
                    {
                        _logger.LogInfo($"Scan[{_contextId:X4}]: Result - {d.Name}:{d.Address}:{d.Model} " +
                            $"[{(d.WR1 != null ? d.WR1.Address : "NULL")}," +
                            $"{(d.WR2 != null ? d.WR2.Address : "NULL")}," +
                            $"{(d.WR3 != null ? d.WR3.Address : "NULL")}," +
                            $"{(d.WTX != null ? d.WTX.Address : "NULL")}]");
                    }
                    else
                    {
                        _logger.LogInfo($"Scan[{_contextId:X4}]: Result - {d.Name}:{d.Address}:{d.Model}");
                    }
                }

                // The list is copied under the lock but the event is raised after it, so handlers
                // don't run while _sync is held.
                devices = _discoveredDevices.Values.ToList();
            }
            DiscoveryEnded?.Invoke(this, new DiscoveryCompleteEventArgs(devices));
        }

        /// <summary>
        /// Returns the device for an address, creating and storing it on first use; Monitor locks
        /// are re-entrant, so callers already holding _sync can call it.
        /// </summary>
        private DiscoveredDevice GetDevice(string address)
        {
            lock (_sync)
            {
                if (!_discoveredDevices.ContainsKey(address))
                {
                    _discoveredDevices[address] = new DiscoveredDevice()
                    {
                        Address = address
                    };
                }
                return _discoveredDevices[address];
            }
        }

        /// <summary>
        /// Starts the link chain WR1, WR2, WR3, WTX. A blank reply, the value 00.00.00 or the
        /// unit's own address counts as no link and jumps straight to the WTX read, and the other
        /// callback does the same; e.g. a unit with only WR1 set reads WR1, then WR2 finds none and
        /// moves to WTX.
        /// </summary>
        private void ReadWR1(DiscoveredDevice dev)
        {
            if (!_isActive)
            {
                return;
            }

            _logger.LogInfo($"Scan[{_contextId:X4}]: Read WR1 for {dev.Address}");
            _communicator.ExecuteCommandWithResponse(dev.Address, "readWR1MAC", (msg) =>
            {
                if (msg.Data.IsNullOrEmpty() || msg.Data.Equals("00.00.00") || msg.Data.Equals(dev.Address))
                {
                    ReadWtx(dev);
                    return;
                }
                lock (_sync)
                {
                    // The linked address gets its own entry tagged WR with this unit as parent;
                    // OnDiscoverEnd later takes it out of the top-level set.
                    dev.WR1 = this.GetDevice(msg.Data);
                    dev.WR1.ParentAddress = dev.Address;
                    dev.WR1.Model = "WR";
                }

                ReadWR2(dev);
            }, () => { ReadWtx(dev); }, 3);
        }

        /// <summary>
        /// Same as ReadWR1 for the second slot: a found WR2 moves on to WR3, none goes to WTX.
        /// </summary>
        private void ReadWR2(DiscoveredDevice dev)
        {
            if (!_isActive)
            {
                return;
            }

            _logger.LogInfo($"Scan[{_contextId:X4}]: Read WR2 for {dev.Address}");
            _communicator.ExecuteCommandWithResponse(dev.Address, "readWR2MAC", (msg) =>
            {
                if (msg.Data.IsNullOrEmpty() || msg.Data.Equals("00.00.00") || msg.Data.Equals(dev.Address))
                {
                    ReadWtx(dev);
                    return;
                }
                lock (_sync)
                {
                    dev.WR2 = this.GetDevice(msg.Data);
                    dev.WR2.ParentAddress = dev.Address;
                    dev.WR2.Model = "WR";
                }

                ReadWR3(dev);
            }, () => { ReadWtx(dev); }, 3);
        }

        /// <summary>
        /// Last repeater slot; found or not, the chain ends with the WTX read.
        /// </summary>
        private void ReadWR3(DiscoveredDevice dev)
        {
            if (!_isActive)
            {
                return;
            }

            _logger.LogInfo($"Scan[{_contextId:X4}]: Read WR3 for {dev.Address}");
            _communicator.ExecuteCommandWithResponse(dev.Address, "readWR3MAC", (msg) =>
            {
                if (msg.Data.IsNullOrEmpty() || msg.Data.Equals("00.00.00") || msg.Data.Equals(dev.Address))
                {
                    ReadWtx(dev);
                    return;
                }
                lock (_sync)
                {
                    dev.WR3 = this.GetDevice(msg.Data);
                    dev.WR3.ParentAddress = dev.Address;
                    dev.WR3.Model = "WR";
                }

                ReadWtx(dev);
            }, () => { ReadWtx(dev); }, 3);
        }

        /// <summary>
        /// Final step of the chain: a valid reply is stored as a WTX-M device under this unit, and
        /// no further read follows.
        /// </summary>
        private void ReadWtx(DiscoveredDevice dev)
        {
            if (!_isActive)
            {
                return;
            }

            _logger.LogInfo($"Scan[{_contextId:X4}]: Read WTX for {dev.Address}");
            _communicator.ExecuteCommandWithResponse(dev.Address, "readWTXMMAC", (msg) =>
            {
                if (msg.Data.IsNullOrEmpty() || msg.Data.Equals("00.00.00") || msg.Data.Equals(dev.Address))
                {
                    return;
                }
                lock (_sync)
                {
                    dev.WTX = this.GetDevice(msg.Data);
                    dev.WTX.ParentAddress = dev.Address;
                    dev.WTX.Model = "WTX-M";
                }
            }, null, 3);
        }
    }
}
