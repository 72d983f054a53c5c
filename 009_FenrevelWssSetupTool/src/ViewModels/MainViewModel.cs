/*
 * Drives the main window: it tunes a bridge to a radio channel through the communicator, runs a
 * discovery scan, and turns the discovered devices into receiver or generic device models held in
 * Devices. Changing the channel, refreshing, or coming back from the scanner stops any scan,
 * clears Devices and scans again. When discovery ends, its results are added on the UI thread with
 * receivers first. Two command chains are built once and shared by every device of their kind;
 * each chain's Device is the one its callbacks fill from a series of read replies. A 10 s timer
 * polls receiver errors, and a serial disconnect prompts the user, opens the launch window and
 * raises Close.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Timers;
using System.Windows;
using System.Windows.Input;
using Fenrevel.Licensing;
using Fenrevel.Wpf;
using Fenrevel.SignaLink;
using Fenrevel.Wss.SetupTool.Features.Discovery;
using Fenrevel.Wss.SetupTool.Features.Shared;

namespace Fenrevel.Wss.SetupTool.ViewModels
{
    sealed class MainViewModel : BindableBase, IDisposable
    {
        private bool _serialConnected = false;
        private bool _readDeviceComplete = false;
        private bool _isLoading = false;
        private bool _isScanning = false;
        /// <summary>
        /// Every command and event handler below uses this communicator, and StopCommunicator stops
        /// it.
        /// </summary>
        private readonly PythonCommunicator _communicator;
        /// <summary>
        /// Assigned late in the constructor, after the handlers that call it are set up; those
        /// handlers read it only when they run.
        /// </summary>
        private readonly DiscoveryService _discovery;
        private readonly IWindowService _windowService;
        private readonly Timer _statusTimer;
        private readonly TreeHelper _treeHelper;
        private readonly ILogger _logger;
        /// <summary>
        /// One chain per device kind, shared by all devices of that kind through their
        /// ReadCommandChain; the callbacks write to whatever the chain's Device currently is.
        /// </summary>
        private DeviceCommandChain<ReceiverDevice> _receiverChain;
        private DeviceCommandChain<BaseDevice> _baseChain;
        private BaseDevice _selectedDevice;
        private string _errorMessage;

        public bool SerialConnected
        {
            get => _serialConnected;
            set => SetProperty(ref _serialConnected, value);
        }

        public bool ReadDeviceComplete
        {
            get => _readDeviceComplete;
            set => SetProperty(ref _readDeviceComplete, value);
        }

        public bool IsLoading
        {
            get => _isLoading;
            set => SetProperty(ref _isLoading, value);
        }

        public bool IsScanning
        {
            get => _isScanning;
            set => SetProperty(ref _isScanning, value);
        }

        public string Version { get; set; }

        public ObservableCollection<BaseDevice> Devices { get; set; } = new ObservableCollection<BaseDevice>();

        /// <summary>
        /// The old device gets OnUnselected before the field changes and the new one gets
        /// OnSelected after. Picking the already selected device still calls both on it; null on
        /// either side is skipped.
        /// </summary>
        public BaseDevice SelectedDevice
        {
            get => _selectedDevice;
            set
            {
                _selectedDevice?.OnUnselected();
                SetProperty(ref _selectedDevice, value);
                _selectedDevice?.OnSelected();
            }
        }

        public ICommand SelectDeviceCommand { get; set; }
        public ICommand RefreshDevicesCommand { get; set; }
        public ICommand ShowAnalyzerCommand { get; set; }
        public ICommand ShowScannerCommand { get; set; }
        public ICommand UpgradeCommand { get; set; }
        public ICommand SetupModeCommand { get; set; }
        public ICommand AddRepeater { get; set; }
        public ICommand RemoveRepeater { get; set; }
        /// <summary>
        /// Options are shown as the enum's integer value, so a channel whose value is 15 is
        /// labelled "15".
        /// </summary>
        public EnumProperty<WirelessChannel> CurrentChannel { get; set; } = new EnumProperty<WirelessChannel>("Channel", ((e) => { return ((int)e).ToString(); }));

        public MainViewModel(PythonCommunicator communicator, SetupToolFilesystem filesystem, IWindowService windowService, ILogger logger, AppSettings settings)     
        {
            _communicator = communicator;
            _windowService = windowService;
            _logger = logger;
            Version = $"v{typeof(MainViewModel).Assembly.GetName().Version}";
            // The scan is restarted only inside the setChannel reply callback, so a bridge that
            // never answers leaves discovery stopped. The first argument carries the new channel
            // number: a value of 15 gives "i15 i7212".
            CurrentChannel.ValueChanged += (sender, args) =>
            {
                _discovery.StopScan();

                _communicator.ExecuteCommandWithResponse(_communicator.BridgeAddress, "setChannel", (val) =>
                {
                    IsScanning = true;

                    _discovery.StartScan();
                }, null, $"i{(int)args.NewValue} i7212");

                // Receivers leave maintenance mode before they are dropped from the list, and the
                // selection is cleared because its device is gone.
                Devices.Where(d => d is ReceiverDevice).ForEach(d => ((ReceiverDevice)d).MaintenanceMode = false );

                Devices.Clear();

                SelectedDevice = null;
            };

            CurrentChannel.SetValueInternal(WirelessChannel.WATCHPOINT_MM_CHANNEL);

            // Sent without a reply callback, so no scan depends on it; the scan at the end of the
            // constructor starts on its own.
            _communicator.ExecuteCommandWithResponse(_communicator.BridgeAddress, "setChannel", null, null, "i4 i7212");

            // Only raises Close; whoever subscribes decides how the window ends.
            ExitCommand = new DelegateCommand(() =>
            {
                Close?.Invoke(this, EventArgs.Empty);
            });

            SelectDeviceCommand = new DelegateCommand<BaseDevice>((device) =>
            {
                SelectedDevice = device;
            });

            ShowAnalyzerCommand = new DelegateCommand(_windowService.ShowAnalyzer);

            // Discovery is stopped before the scanner opens. setChannel is sent after ShowScanner
            // returns, restoring CurrentChannel, and its reply triggers a refresh on the UI thread
            // because the refresh rebuilds Devices.
            ShowScannerCommand = new DelegateCommand(() => 
            {
                IsScanning = false;

                _discovery.StopScan();

                _windowService.ShowScanner();

                _communicator.ExecuteCommandWithResponse(_communicator.BridgeAddress, "setChannel", (val) =>
                {
                    Application.Current.Dispatcher.Invoke(() =>
                    {
                        RefreshDevicesCommand.Execute(null);
                    });
                }, null, $"i{(int)CurrentChannel.Value} i7212");
            });

            RefreshDevicesCommand = new DelegateCommand(() =>
            {
                // Checks the discovery service's own flag rather than the bindable IsScanning, so
                // a refresh during a running scan is ignored rather than clearing Devices
                // mid-scan.
                if (!_discovery.IsScanning)
                {
                    IsScanning = true;
                    SelectedDevice = null;

                    Devices.Where(d => d is ReceiverDevice).ForEach(d => ((ReceiverDevice)d).MaintenanceMode = false);

                    Devices.Clear();

                    _discovery.StartScan();
                }
            });

            UpgradeCommand = new DelegateCommand<BaseDevice>((device) =>
            {
                _windowService.ShowFirmwareUpgrade(device);

                device.OnSelected();//Needed to force communication to the analyzer view model for performing cancel operations.
            });
            
            // Casts to ReceiverDevice, so binding it to a GenericDevice throws
            // InvalidCastException. The dialog opens only when AllDevicesAwake is true; otherwise
            // the user gets a notice instead.
            SetupModeCommand = new DelegateCommand<BaseDevice>((device) =>
            {
                if (((ReceiverDevice)device).AllDevicesAwake())
                {
                    _windowService.ShowSetupModeDialog((ReceiverDevice)device);
                }
                else
                    _windowService.PromptConfirm("System Signal Quality Test", "All devices need to be awake to start a System Signal Quality Test.");
            });

            // Both repeater commands forward to the receiver's own commands with a null parameter.
            AddRepeater = new DelegateCommand<BaseDevice>((device) => ((ReceiverDevice)device).AddRepeaterCommand.Execute(null));
            RemoveRepeater = new DelegateCommand<BaseDevice>((device) => ((ReceiverDevice)device).RemoveRepeaterCommand.Execute(null));

            // Must run before TreeHelper is created, because _baseChain is handed to it here and
            // would still be null otherwise.
            SetupCommandChains();
            
            _treeHelper = new TreeHelper(_communicator, _windowService, Devices, _baseChain);

            _discovery = new DiscoveryService(_communicator, logger, settings.DiscoveryTimeout);
            // IsScanning is reset on the discovery callback's thread. Only adding the devices is
            // moved to the UI thread, where Devices is bound.
            _discovery.DiscoveryEnded += (sender, args) =>
            {
                IsScanning = false;

                Application.Current.Dispatcher.Invoke(() =>
                {
                    // OrderBy is stable, so models sort by rank only: WRX-R is 1, WR is 2,
                    // anything else 3. For example, discovered [WR, X, WRX-R] is added as [WRX-R,
                    // WR, X].
                    foreach (var device in args.Devices.OrderBy(o =>
                    {
                        switch (o.Model)
                        {
                            case "WRX-R":
                                return 1;
                            case "WR":
                                return 2;
                            default:
                                return 3;
                        }
                    }))
                    {
                        AddDevice(device);
                    }
                });
            };

            _discovery.StartScan();
            IsScanning = true;

            _statusTimer = new Timer()
            {
                Interval = 10000
            };

            // The timer fires on a thread-pool thread every 10 s. Each reply is matched against
            // Devices on the UI thread, which also fills and clears it, and replies that carry no
            // data are ignored. Only receivers are updated, since the cast gives null for other
            // types.
            _statusTimer.Elapsed += (_, __) =>
            {
                _communicator.RequestErrors((msg) =>
                {
                    if (msg.Data != null)
                    {
                        Application.Current.Dispatcher.Invoke(() =>
                        {
                            var device = Devices.Where(d => d.Address.Value.Equals(msg.Address)).FirstOrDefault() as ReceiverDevice;
                            device?.SetErrors(msg.Data);
                        });
                    }
                });
            };

            _statusTimer.Start();

            // A lost serial link ends this window through SerialDisconnected.
            _communicator.SerialDisconnected += SerialDisconnected;
        }

        /// <summary>
        /// Recursive: a WRX-R becomes a ReceiverDevice on the receiver chain and adds its WR1, WR2,
        /// WR3 and WTX entries through this same method. Every other model becomes a GenericDevice
        /// on the base chain. Children land both in Devices and in the receiver's PairedDevices,
        /// and the receiver is returned so the caller can use it.
        /// </summary>
        private BaseDevice AddDevice(DiscoveredDevice discoveredDevice, string title = null)
        {
            BaseDevice device;
            if (discoveredDevice.Model.Equals("WRX-R"))
            {
                device = new ReceiverDevice(_communicator, _windowService, _treeHelper);
                ((ReceiverDevice)device).ReadCommandChain = _receiverChain;
            }
            else
            {
                device = new GenericDevice(_communicator, _windowService);
                device.ReadCommandChain = _baseChain;

                // Only an entry with a parent address counts as paired and gets the slot title. A
                // paired entry with no name was not heard from directly, so it starts as not
                // responding.
                if (discoveredDevice.ParentAddress != null)
                {
                    device.IsPaired = true;
                    device.PairedTitle = title;

                    if (discoveredDevice.Name == null)
                        device.IsResponding = false;
                }
            }

            device.Address.Value = discoveredDevice.Address;
            device.Model.Value = discoveredDevice.Model;
            device.DeviceName.SetValueInternal(discoveredDevice.Name);
            // New devices take the channel that is selected now, since discovery runs on that
            // channel.
            device.Channel.SetValueInternal(CurrentChannel.SelectedOption.Value);
            // Moving to another channel and a factory reset are handled alike: both take the
            // device out through RemoveDevice.
            device.ChannelChanged += RemoveDevice;
            device.FactoryDefaulted += RemoveDevice;
            device.UpdateCommunicationTime();
            device.ConfigureEditableProperties(false);

            // The receiver is added before the recursion below, so Devices lists a receiver
            // directly ahead of its paired devices.
            Devices.Add(device);

            if (discoveredDevice.Model.Equals("WRX-R"))
            {
                if (discoveredDevice.WR1 != null)
                    ((ReceiverDevice)device).PairedDevices.Add((GenericDevice)AddDevice(discoveredDevice.WR1, "WR1"));

                if (discoveredDevice.WR2 != null)
                    ((ReceiverDevice)device).PairedDevices.Add((GenericDevice)AddDevice(discoveredDevice.WR2, "WR2"));

                if (discoveredDevice.WR3 != null)
                    ((ReceiverDevice)device).PairedDevices.Add((GenericDevice)AddDevice(discoveredDevice.WR3, "WR3"));

                if (discoveredDevice.WTX != null)
                    ((ReceiverDevice)device).PairedDevices.Add((GenericDevice)AddDevice(discoveredDevice.WTX, "WTX-M"));  
            }

            // The first unpaired device added becomes the selection; paired devices are never
            // picked here, and an existing selection is kept.
            if (SelectedDevice == null && !device.IsPaired)
            {
                SelectedDevice = device;
            }

            return device;
        }

        private void SerialDisconnected(object sender, EventArgs e)
        {
            // The serial event may come from a non-UI thread, so the prompt, the launch window and
            // the exit all run on the dispatcher, in that order.
            Application.Current.Dispatcher.Invoke(() =>
            {
                _windowService.PromptConfirm("SNAPStick Connection", "The connection to the SNAPStick has been closed and the Setup Tool will restart.");
                _windowService.StartLaunchWindow();
                ExitCommand?.Execute(null);
            });
        }

        private void RemoveDevice(object sender, EventArgs args)
        {
            // Unsubscribing first means a second event from the same device does not run this
            // handler again.
            var dev = sender as BaseDevice;
            dev.ChannelChanged -= RemoveDevice;
            dev.FactoryDefaulted -= RemoveDevice;

            // A receiver change affects its whole group, so the list is rebuilt by a refresh. That
            // refresh does nothing while discovery is already scanning.
            if (dev is ReceiverDevice recDev)
            {
                recDev.MaintenanceMode = false;

                Application.Current.Dispatcher.Invoke(() =>
                {
                    RefreshDevicesCommand.Execute(null);
                });
            }
            else
            {
                Application.Current.Dispatcher.Invoke(() =>
                {
                    // A paired device keeps its place under its receiver and is only marked not
                    // responding; an unpaired one is removed. A removed selection falls back to
                    // the first remaining device, or null when Devices is empty.
                    if (dev.IsPaired)
                    {
                        dev.IsResponding = false;
                    }
                    else
                    {
                        Devices.Remove(dev);
                    }

                    if (SelectedDevice == dev)
                    {
                        SelectedDevice = Devices.FirstOrDefault();
                    }
                });
            }
        }

        public event EventHandler Close;

        public ICommand ExitCommand { get; }

        public string ErrorMessage
        {
            get => _errorMessage;
            set => SetProperty(ref _errorMessage, value);
        }

        /// <summary>
        /// Sends disableMaintenanceMode to each receiver that is in maintenance mode. When any was
        /// sent, Stop runs 500 ms later on a thread-pool task, so this method returns before the
        /// communicator has stopped.
        /// </summary>
        public void StopCommunicator()
        {
            bool anyInMaintenance = false;
            foreach (var dev in Devices)
            {
                if (dev is ReceiverDevice recDev && recDev.MaintenanceMode)
                {
                    _communicator.ExecuteCommandWithResponse(dev.Address.Value, "disableMaintenanceMode");
                    anyInMaintenance = true;
                }
            }

            if (anyInMaintenance)
            {
                Task.Run(async () =>
                {
                    await Task.Delay(500);
                    _communicator.Stop();
                });
            }
            else
                _communicator?.Stop();
        }

        /// <summary>
        /// Each WR or WTX MAC read is added just before its battery read. The MAC callback calls
        /// SkipNext when the slot reads "00.00.00", so the battery read is passed over for an empty
        /// slot.
        /// </summary>
        private void SetupCommandChains()
        {
            // IsLoading is cleared however the chain ends; only a finished run marks the read
            // complete and stamps the device's communication time.
            _receiverChain = new DeviceCommandChain<ReceiverDevice>(_communicator, (finished) =>
            {
                IsLoading = false;
                if (finished)
                {
                    ReadDeviceComplete = true;
                    _receiverChain.Device.UpdateCommunicationTime();
                }
            });

            // The reply name is trimmed and a reply marks the device responding. The failure
            // callback sets ErrorMessage, marks the device not responding and returns false.
            _receiverChain.AddCommand(null, "loadNvParam", "i8", (val) =>
            {
                _receiverChain.Device.DeviceName.SetValueInternal(val?.Trim());
                _receiverChain.Device.IsResponding = true;
            }, () =>
            {
                ErrorMessage = "No response received from device. Make sure Address is correct";
                _receiverChain.Device.IsResponding = false;
                return false;
            }, 2);

            _receiverChain.AddCommand(null, "getPercentLq", null, (val) =>
            {
                // A reply of "87" is shown as "87%".
                _receiverChain.Device.LinkQuality.Value = val + "%";
            });

            _receiverChain.AddCommand(null, "readSoftwareRev", null, (val) =>
            {
                _receiverChain.Device.SoftwareRev.Value = val;

                if (val != null)
                {
                    try
                    {
                        // The version is compared as numbers. "2.2.0" gives [2,2,0] and enables
                        // the antenna read; "1.9" does not. "3" passes on its first part alone,
                        // because the second check is short-circuited. "2" fails on the missing
                        // second part and "2.x" fails to parse; both are logged. Nothing here sets
                        // the flag back to false.
                        var split = val.Split('.').Select(s => int.Parse(s)).ToArray();
                        if (split[0] > 2 || (split[0] == 2 && split[1] >= 2))
                            _receiverChain.Device.HasAntennaProperty = true;
                    }
                    catch (Exception)
                    {
                        _logger.LogError($"Error parsing version: {val}");
                    }
                }
            });

            _receiverChain.AddCommand(null, "readErrors", null, (val) =>
            {
                _receiverChain.Device.SetErrors(val);
            });

            _receiverChain.AddCommand(null, "readUnlockCode", null, (val) =>
            {
                _receiverChain.Device.UnlockCode.Value = val;
            });

            _receiverChain.AddCommand(null, "readWR1MAC", null, (val) =>
            {
                _receiverChain.Device.Wr1Address.SetValueInternal(val);
                // "00.00.00" means an empty slot: it is marked unpaired, its battery read is
                // skipped, and its tree node is removed. Any other address adds or keeps a WR node
                // at index 0.
                if (val.Equals("00.00.00"))
                {
                    _receiverChain.Device.Wr1Paired = false;
                    _receiverChain.SkipNext();
                    _treeHelper.RemovePairedDeviceByTitle(_receiverChain.Device, "WR1");
                }
                else
                {
                    _receiverChain.Device.Wr1Paired = true;
                    _treeHelper.AddPairedDevice(_receiverChain.Device, val, "WR1", 0, "WR"); //Index 0 is WR1
                }
            });

            _receiverChain.AddCommand(null, "readWR1battpercentage", null, (val) =>
            {
                // "Not Paired" only clears the paired flag and leaves the battery text as it was.
                // Null or "999" shows "External or Not Available", and "64" shows "64%".
                if (val?.Contains("Not Paired") == true)
                    _receiverChain.Device.Wr1Paired = false;
                else if (val?.Equals("External Power") == true)
                    _receiverChain.Device.Wr1Battery.Value = "External Power";
                else
                    _receiverChain.Device.Wr1Battery.Value = val == null || val.Equals("999") ? "External or Not Available" : val + "%"; ;
            });

            _receiverChain.AddCommand(null, "readWR2MAC", null, (val) =>
            {
                _receiverChain.Device.Wr2Address.SetValueInternal(val);
                if (val.Equals("00.00.00"))
                {
                    _receiverChain.Device.Wr2Paired = false;
                    _receiverChain.SkipNext();
                    _treeHelper.RemovePairedDeviceByTitle(_receiverChain.Device, "WR2");
                }
                else
                {
                    _receiverChain.Device.Wr2Paired = true;
                    _treeHelper.AddPairedDevice(_receiverChain.Device, val, "WR2", 1, "WR");
                }
            });

            _receiverChain.AddCommand(null, "readWR2battpercentage", null, (val) =>
            {
                if (val?.Contains("Not Paired") == true)
                    _receiverChain.Device.Wr2Paired = false;
                else if(val?.Equals("External Power") == true)
                    _receiverChain.Device.Wr2Battery.Value = "External Power";
                else
                    _receiverChain.Device.Wr2Battery.Value = val == null || val.Equals("999") ? "External or Not Available" : val + "%";
            });

            _receiverChain.AddCommand(null, "readWR3MAC", null, (val) =>
            {
                _receiverChain.Device.Wr3Address.SetValueInternal(val);
                if (val.Equals("00.00.00"))
                {
                    _receiverChain.Device.Wr3Paired = false;
                    _receiverChain.SkipNext();
                    _treeHelper.RemovePairedDeviceByTitle(_receiverChain.Device, "WR3");
                }
                else
                {
                    _receiverChain.Device.Wr3Paired = true;
                    _treeHelper.AddPairedDevice(_receiverChain.Device, val, "WR3", 2, "WR");
                }
            });

            _receiverChain.AddCommand(null, "readWR3battpercentage", null, (val) =>
            {
                if (val?.Contains("Not Paired") == true)
                    _receiverChain.Device.Wr3Paired = false;
                else if (val?.Equals("External Power") == true)
                    _receiverChain.Device.Wr3Battery.Value = "External Power";
                else
                    _receiverChain.Device.Wr3Battery.Value = val == null || val.Equals("999") ? "External or Not Available" : val + "%";
            });

            _receiverChain.AddCommand(null, "readWTXMMAC", null, (val) =>
            {
                _receiverChain.Device.WtxAddress.SetValueInternal(val);
                if (val.Equals("00.00.00"))
                {
                    _receiverChain.Device.WtxPaired = false;
                    _receiverChain.Device.WtxBattery.Value = "Not Available";
                    _receiverChain.SkipNext();
                    _treeHelper.RemovePairedDeviceByTitle(_receiverChain.Device, "WTX-M");
                }
                else
                {
                    _receiverChain.Device.WtxPaired = true;
                    var rec = _receiverChain.Device;
                    // The WTX node goes one past the highest paired WR slot. With WR3 paired it is
                    // 3 whatever WR1 and WR2 are; with only WR1 paired it is 1; with none it is 0.
                    var index = !rec.Wr3Paired ? !rec.Wr2Paired ? !rec.Wr1Paired ? 0 : 1 : 2 : 3;
                    _treeHelper.AddPairedDevice(_receiverChain.Device, val, "WTX-M", index, "WTX-M");
                }
            });

            // Unlike the WR slots, the WTX has no "External Power" case: null or "999" shows "Not
            // Available".
            _receiverChain.AddCommand(null, "readWTXMbattpercentage", null, (val) =>
            {
                if (val?.Contains("Not Paired") == true)
                    _receiverChain.Device.WtxPaired = false;
                else
                    _receiverChain.Device.WtxBattery.Value = val == null || val.Equals("999") ? "Not Available" : val + "%";
            });

            // Only these two exact replies change the maintenance state; any other text leaves it
            // untouched.
            _receiverChain.AddCommand(null, "readMaintEnabledStatus", null, (val) =>
            {
                if (val?.Equals("Maintenance Mode Enabled") == true)
                {
                    _receiverChain.Device.MaintenanceModeCheck(true);
                }
                else if (val?.Equals("Maintenance Mode Disabled") == true)
                {
                    _receiverChain.Device.MaintenanceModeCheck(false);
                }
            });

            // "0" means embedded and "16" means external. Any other reply turns HasAntennaProperty
            // off. The last delegate hands the chain that same flag, which the software version
            // read sets.
            _receiverChain.AddCommand(null, "readAntenna", null, (val) =>
            {
                if (val.Equals("0"))
                    _receiverChain.Device.AntennaType.SetValueInternal(AntennaType.Embedded);
                else if (val.Equals("16"))
                    _receiverChain.Device.AntennaType.SetValueInternal(AntennaType.External);
                else
                    _receiverChain.Device.HasAntennaProperty = false;
            }, null, 0, () => _receiverChain.Device.HasAntennaProperty);



            // Same completion handling as the receiver chain, but for non-receiver devices.
            _baseChain = new DeviceCommandChain<BaseDevice>(_communicator, (finished) =>
            {
                IsLoading = false;
                if (finished)
                {
                    ReadDeviceComplete = true;
                    _baseChain.Device.UpdateCommunicationTime();
                }
            });

            // Unlike the receiver chain, the name is stored without trimming, and the last
            // argument is 1 instead of 2.
            _baseChain.AddCommand(null, "loadNvParam", "i8", (val) =>
            {
                _baseChain.Device.DeviceName.SetValueInternal(val);
                _baseChain.Device.IsResponding = true;
            }, () =>
            {
                ErrorMessage = "No response received from device. Make sure Address is correct";
                _baseChain.Device.IsResponding = false;
                return false;
            }, 1);

            _baseChain.AddCommand(null, "readSoftwareRev", null, (val) =>
            {
                _baseChain.Device.SoftwareRev.Value = val;
               
            });

            _baseChain.AddCommand(null, "readUnlockCode", null, (val) =>
            {
                _baseChain.Device.UnlockCode.Value = val;
            });

            // Stores the address of the receiver this device reports as its parent.
            _baseChain.AddCommand(null, "readWRXRMAC", null, (val) =>
            {
                _baseChain.Device.WrxrAddress.SetValueInternal(val);
            });
        }

        /// <summary>
        /// Only the polling timer is released here; stopping the communicator is done separately
        /// through StopCommunicator.
        /// </summary>
        public void Dispose()
        {
            _statusTimer?.Dispose();
        }
    }
}
