/*
 * View model for a receiver that pairs with up to three repeater slots (WR1, WR2, WR3) and one
 * WTX-M. An edit to an address or the antenna type first passes a ValueChanging gate, which
 * validates the value and asks the user to confirm. ValueChanged then sends the matching device
 * command and updates the device tree through TreeHelper. Setup (maintenance) mode can be switched
 * by the user or brought in line with the events the device reports. Entering it marks every
 * paired device as not responding and starts one background poller, which queries each device
 * until it answers Ready. Adding or removing a repeater starts a short reboot wait, and if the
 * receiver is selected its read chain then runs again.
 */
using Fenrevel.Wpf;
using System;
using System.Collections.ObjectModel;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using Fenrevel.SignaLink;
using Fenrevel.Wss.SetupTool.Features.Shared;
using System.Linq;
using static Fenrevel.SignaLink.DeviceErrors;

namespace Fenrevel.Wss.SetupTool.ViewModels
{
    internal sealed class ReceiverDevice : BaseDevice
    {
        private readonly PythonCommunicator _communicator;
        private readonly TreeHelper _treeHelper;

        private bool _hasAntennaProperty;
        private bool _rebooting;
        private bool _showPairingControls;
        /// <summary>
        /// The slot flags are read through their backing fields by AddRepeater, RemoveRepeater and
        /// WtxAddressChanged. Those methods use them to pick the next slot to fill, the highest
        /// slot to clear, and the tree index for the WTX-M.
        /// </summary>
        private bool _wr1Paired;
        private bool _wr2Paired;
        private bool _wr3Paired;
        private bool _wtxPaired;

        private bool _wr1CommError;
        private bool _wr2CommError;
        private bool _wr3CommError;
        /// <summary>
        /// True while the awake-status poller task exists; the task clears it itself when its loop
        /// ends.
        /// </summary>
        private bool _maintenanceAwakeTaskRunning;

        /// <summary>
        /// The awake poller reads and filters this collection from a Task.Run thread.
        /// AllDevicesAwake and the maintenance-mode methods also walk it.
        /// </summary>
        public ObservableCollection<GenericDevice> PairedDevices { get; set; } = new ObservableCollection<GenericDevice>();

        public ICommand AddRepeaterCommand { get; set; }
        public ICommand RemoveRepeaterCommand { get; set; }
        public ICommand ToggleMaintenanceCommand { get; set; }
        public StringProperty Errors { get; set; } = new StringProperty("Events");
        public MacAddressProperty Wr1Address { get; set; } = new MacAddressProperty("WR1 Address");
        public MacAddressProperty Wr2Address { get; set; } = new MacAddressProperty("WR2 Address");
        public MacAddressProperty Wr3Address { get; set; } = new MacAddressProperty("WR3 Address");
        public MacAddressProperty WtxAddress { get; set; } = new MacAddressProperty("WTX-M Address");
        public StringProperty Wr1Battery { get; set; } = new StringProperty("WR1 Battery");
        public StringProperty Wr2Battery { get; set; } = new StringProperty("WR2 Battery");
        public StringProperty Wr3Battery { get; set; } = new StringProperty("WR3 Battery");
        public StringProperty WtxBattery { get; set; } = new StringProperty("WTX-M Battery");
        /// <summary>
        /// The selectable options come from the static AntennaTypes list at the end of the class.
        /// </summary>
        public EnumProperty<AntennaType> AntennaType { get; set; } = new EnumProperty<AntennaType>("Antenna Type", AntennaTypes);

        public ReceiverDevice(PythonCommunicator communicator, IWindowService windowService, TreeHelper treeHelper) :
            base(communicator, windowService)
        {
            _communicator = communicator;
            _treeHelper = treeHelper;

            AddRepeaterCommand = new DelegateCommand(AddRepeater);
            RemoveRepeaterCommand = new DelegateCommand(RemoveRepeater);
            ToggleMaintenanceCommand = new DelegateCommand(ToggleMaintenanceMode);

            IsPaired = false;
            AntennaType.SetValueInternal(Fenrevel.SignaLink.AntennaType.Internal);

            // Because || short-circuits, an address that fails MacAddressFilter is rejected
            // without asking for confirmation. Setting Cancel to true rejects the edit.
            Wr1Address.ValueChanging += delegate(object _, PropertyValueChangedEventArgs e)
            {
                e.Cancel = !MacAddressFilter(e.NewValue.ToString()) || !ConfirmAddressChange("WR1");
            };
            Wr1Address.ValueChanged += Wr1AddressChanged;

            Wr2Address.ValueChanging += delegate(object _, PropertyValueChangedEventArgs e)
            {
                e.Cancel = !MacAddressFilter(e.NewValue.ToString()) || !ConfirmAddressChange("WR2");
            };
            Wr2Address.ValueChanged += Wr2AddressChanged;

            Wr3Address.ValueChanging += delegate(object _, PropertyValueChangedEventArgs e)
            {
                e.Cancel = !MacAddressFilter(e.NewValue.ToString()) || !ConfirmAddressChange("WR3");
            };
            Wr3Address.ValueChanged += Wr3AddressChanged;

            WtxAddress.ValueChanging += delegate(object _, PropertyValueChangedEventArgs e)
            {
                // The WTX-M check passes isWtx, so 00.00.00 is accepted here and clears the WTX-M
                // pairing (see WtxAddressChanged).
                e.Cancel = !MacAddressFilter(e.NewValue.ToString(), true) || !ConfirmAddressChange("WTX-M");
            };
            WtxAddress.ValueChanged += WtxAddressChanged;

            AntennaType.ValueChanging += delegate(object _, PropertyValueChangedEventArgs e)
            {
                // The prompt names the new type: Internal is shown as "internal" and any other
                // value as "external".
                e.Cancel = !ConfirmAntennaChange(e.NewValue.Equals(Fenrevel.SignaLink.AntennaType.Internal) ? "internal" : "external");
            };
            AntennaType.ValueChanged += AntennaTypeChanged;
        }

        private void AntennaTypeChanged(object sender, PropertyValueChangedEventArgs e)
        {
            // Internal sends setAntennaF; every other antenna value sends setAntennaUFL. The reply
            // callback is null, so the response is not used.
            if ((AntennaType) e.NewValue == Fenrevel.SignaLink.AntennaType.Internal)
                _communicator.ExecuteCommandWithResponse(Address.Value, "setAntennaF", null);
            else 
                _communicator.ExecuteCommandWithResponse(Address.Value, "setAntennaUFL", null);
        }

        /// <summary>
        /// Returns false when the user declines, which the ValueChanging handler turns into a
        /// cancelled edit.
        /// </summary>
        private bool ConfirmAntennaChange(string type)
        {
            if (!_windowService.PromptConfirm("Change Antenna Type",
                    $"Are you sure you want to change the Antenna Type to {type}?"))
                return false; //cancel

            return true;
        }

        /// <summary>
        /// Same confirm gate as ConfirmAntennaChange, naming the slot being edited (WR1, WR2, WR3
        /// or WTX-M).
        /// </summary>
        private bool ConfirmAddressChange(string device)
        {
            if (!_windowService.PromptConfirm("Change Address", $"Are you sure you want to change the {device} Address?"))
                return false; //cancel

            return true;
        }

        /// <summary>
        /// Enumerable.All returns true for an empty collection, so a receiver with no paired
        /// devices counts as all awake.
        /// </summary>
        public bool AllDevicesAwake()
        {
            return PairedDevices.All(d => d.IsResponding);
        }
        
        /// <summary>
        /// The new address is sent with an "a" prefix, and a tree node is added at index 0 with
        /// type WR. The ready flags are then cleared with argument 0, and polling is restarted so
        /// the new device is checked for readiness.
        /// </summary>
        private void Wr1AddressChanged(object sender, PropertyValueChangedEventArgs e)
        {
            _communicator.ExecuteCommandWithResponse(Address.Value, "setWR1MAC", null, null, $"a{e.NewValue}");
            _treeHelper.AddPairedDevice(this, e.NewValue.ToString(), "WR1", 0, "WR");
            _communicator.ExecuteCommandWithResponse(Address.Value, "clearMaintReadyFlags", null, null, 0);
            RequestMaintenanceAwakeStatus();
        }

        /// <summary>
        /// Same sequence as WR1, with setWR2MAC and tree index 1.
        /// </summary>
        private void Wr2AddressChanged(object sender, PropertyValueChangedEventArgs e)
        {
            _communicator.ExecuteCommandWithResponse(Address.Value, "setWR2MAC", null, null, $"a{e.NewValue}");
            _treeHelper.AddPairedDevice(this, e.NewValue.ToString(), "WR2", 1, "WR");
            _communicator.ExecuteCommandWithResponse(Address.Value, "clearMaintReadyFlags", null, null, 0);
            RequestMaintenanceAwakeStatus();
        }

        /// <summary>
        /// Same sequence as WR1, with setWR3MAC and tree index 2.
        /// </summary>
        private void Wr3AddressChanged(object sender, PropertyValueChangedEventArgs e)
        {
            _communicator.ExecuteCommandWithResponse(Address.Value, "setWR3MAC", null, null, $"a{e.NewValue}");
            _treeHelper.AddPairedDevice(this, e.NewValue.ToString(), "WR3", 2, "WR");
            _communicator.ExecuteCommandWithResponse(Address.Value, "clearMaintReadyFlags", null, null, 0);
            RequestMaintenanceAwakeStatus();
        }

        private void WtxAddressChanged(object sender, PropertyValueChangedEventArgs e)
        {
            _communicator.ExecuteCommandWithResponse(Address.Value, "setWTXMMAC", null, null, $"a{e.NewValue}");

            // The reset address means the WTX-M was cleared, so its node is removed by title and
            // no new node is added.
            if (e.NewValue.Equals("00.00.00"))
                _treeHelper.RemovePairedDeviceByTitle(this, "WTX-M");
            else
            {
                // The WTX-M node goes after the highest paired repeater slot. For example, WR1 and
                // WR2 paired but not WR3 gives index 2; no repeaters gives 0.
                int startingIndex = _wr3Paired ? 3 : (_wr2Paired ? 2 : (_wr1Paired ? 1 : 0));

                // The old node is found by the old address and removed first, so the tree does not
                // keep a stale WTX-M entry.
                _treeHelper.RemovePairedDevice(this, e.OldValue.ToString());
                _treeHelper.AddPairedDevice(this, e.NewValue.ToString(), "WTX-M",
                    startingIndex, "WTX-M");
            }

            // As with the repeaters, the ready flags are cleared and polling restarts after every
            // WTX-M change, including a clear.
            _communicator.ExecuteCommandWithResponse(Address.Value, "clearMaintReadyFlags", null, null, 0);
            RequestMaintenanceAwakeStatus();
        }

        public bool HasAntennaProperty{
            get
            {
                return _hasAntennaProperty;
            }
            set
            {
                SetProperty(ref _hasAntennaProperty, value);
            }
        }

        public bool Rebooting
        {
            get{
                return _rebooting;
            }
            set
            {
                SetProperty(ref _rebooting, value);
            }
        }

        public bool ShowPairingControls
        {
            get
            {
                return _showPairingControls;
            }
            set
            {
                SetProperty(ref _showPairingControls, value);
            }
        }

        public bool Wr1Paired{
            get
            {
                return _wr1Paired;
            }
            set
            {
                SetProperty(ref _wr1Paired, value);
            }
        }

        public bool Wr2Paired{
            get
            {
                return _wr2Paired;
            }
            set
            {
                SetProperty(ref _wr2Paired, value);
            }
        }

        public bool Wr3Paired{
            get
            {
                return _wr3Paired;
            }
            set
            {
                SetProperty(ref _wr3Paired, value);
            }
        }

        public bool WtxPaired{
            get
            {
                return _wtxPaired;
            }
            set 
            {
                SetProperty(ref _wtxPaired, value);
            }
        }

        public bool Wr1CommError{
            get
            {
                return _wr1CommError;
            }
            set
            {
                SetProperty(ref _wr1CommError, value);
            }
        }

        public bool Wr2CommError{
            get
            {
                return _wr2CommError;
            }
            set
            {
                SetProperty(ref _wr2CommError, value);
            }
        }

        public bool Wr3CommError{
            get
            {
                return _wr3CommError;
            }
            set
            {
                SetProperty(ref _wr3CommError, value);
            }
        }

        /// <summary>
        /// Marks the receiver as selected and, if the read chain is a receiver chain, runs it
        /// against this device. DeviceReboot relies on _isSelected to decide whether to refresh.
        /// </summary>
        public override void OnSelected()
        {
            _isSelected = true;

            if (ReadCommandChain is DeviceCommandChain<ReceiverDevice> rcc)
                rcc.ExecuteChainForDevice(this);
        }

        /// <summary>
        /// Returns true when s may be used. For WR slots the reset address 00.00.00 is refused, as
        /// is any value equal to one of the four current addresses. An error dialog is shown on
        /// each refusal. The current value of the slot being edited is included, so re-entering the
        /// same address is also refused.
        /// </summary>
        private bool MacAddressFilter(string s, bool isWtx = false)
        {
            // Check for reset address
            if (s.Equals("00.00.00"))
            {
                // WTX isn't required, continue
                if (isWtx)
                    return true;
                
                _windowService.PromptConfirm("Error", "Can't configure device with address 00.00.00. Please enter a valid address.", MessageBoxButton.OK);
                return false;
            }
            //make sure this is not in use already
            else if (s.Equals(Wr1Address.Value) || s.Equals(Wr2Address.Value) || s.Equals(Wr3Address.Value) || s.Equals(WtxAddress.Value))
            {
                _windowService.PromptConfirm("Error", "This address is already configured. Please enter a valid address.", MessageBoxButton.OK);
                return false;
            }

            return true;
        }

        private void AddRepeater()
        {
            // The lambda calls the filter with isWtx left false, so a new repeater can never take
            // the reset address.
            string mac = _windowService.PromptAddRepeater(s => MacAddressFilter(s));
            // A null result means the dialog was cancelled, and nothing is changed.
            if (mac == null) return;

            string command;
            int index;
            string title;

            // The next free slot is chosen from the highest paired one: WR2 paired gives WR3, only
            // WR1 paired gives WR2, and none paired gives WR1. The battery field is given a
            // placeholder text until real data is read.
            if (_wr2Paired)
            {
                command = "setWR3MAC";
                Wr3Address.SetValueInternal(mac);
                Wr3Battery.Value = "External or Not Available";
                Wr3Paired = true;
                index = 2;
                title = "WR3";
            }
            else if (_wr1Paired)
            {
                command = "setWR2MAC";
                Wr2Address.SetValueInternal(mac);
                Wr2Battery.Value = "External or Not Available";
                Wr2Paired = true;
                index = 1;
                title = "WR2";
            }
            else
            {
                command = "setWR1MAC";
                Wr1Address.SetValueInternal(mac);
                Wr1Battery.Value = "External or Not Available";
                Wr1Paired = true;
                index = 0;
                title = "WR1";
            }
            
            _treeHelper.AddPairedDevice(this, mac, title, index, "WR");
            // Unlike the address-change handlers, the prefixed address is passed here as a
            // one-element array.
            _communicator.ExecuteCommandWithResponse(Address.Value, command, null, null, new []{$"a{mac}"});

            // The reboot wait hides the pairing controls and re-reads the receiver afterwards if
            // it is selected.
            DeviceReboot();
        }

        private void RemoveRepeater()
        {
            string command;
            string title;
            // The highest paired slot is removed first: WR3, then WR2, then WR1. If no slot is
            // paired, the WR1 clear command is still chosen.
            if (_wr3Paired)
            {
                command = "clearWR3MAC";
                title = "WR3";
            }
            else if (_wr2Paired)
            {
                command = "clearWR2MAC";
                title = "WR2";
            }
            else
            {
                command = "clearWR1MAC";
                title = "WR1";
            }

            // Nothing is sent or changed on the receiver unless the user confirms.
            if (_windowService.PromptConfirm("Remove Repeater?", $"Are you sure you want to remove {title}?"))
            {
                _communicator.ExecuteCommandWithResponse(Address.Value, command, null, null, null);

                switch (title)
                {
                    case "WR1":
                        Wr1Paired = false;
                        // The slot is set back to the reset address, so MacAddressFilter no longer
                        // treats the old address as in use.
                        Wr1Address.SetValueInternal("00.00.00");
                        _treeHelper.RemovePairedDeviceByTitle(this, "WR1");
                        break;
                    case "WR2":
                        Wr2Paired = false;
                        Wr2Address.SetValueInternal("00.00.00");
                        _treeHelper.RemovePairedDeviceByTitle(this, "WR2");
                        break;
                    case "WR3":
                        Wr3Paired = false;
                        Wr3Address.SetValueInternal("00.00.00");
                        _treeHelper.RemovePairedDeviceByTitle(this, "WR3");
                        break;
                }

                DeviceReboot();
            }
        }

        private void ToggleMaintenanceMode()
        {
            if (_maintenanceMode)
            {
                bool confirm = _windowService.PromptConfirm("Setup Mode", "Are you sure you want to exit Setup mode?");
                if (confirm)
                {
                    MaintenanceMode = false;
                    // Leaving Setup mode does not reset IsResponding on the paired devices; only
                    // entering it does.
                    _communicator.ExecuteCommandWithResponse(Address.Value, "disableMaintenanceMode", null, null, 2);

                    ConfigureEditableProperties(MaintenanceMode);
                    foreach (var device in PairedDevices)
                    {
                        device.ConfigureEditableProperties(MaintenanceMode);
                    }
                }
            }
            else
            {
                bool confirm = _windowService.PromptConfirm("Setup Mode", "Setup mode will force all of the devices on the system " +
                                                                            "to stay awake and will allow you to edit all properties. You can perform firmware updates and a system signal " +
                                                                            "quality test while in Setup mode. Note that it may take several minutes for all devices to become available and " +
                                                                            "while in this mode, devices will be draining their batteries faster than usual. Enter Setup mode?");
                if (confirm)
                {
                    MaintenanceMode = true;
                    _communicator.ExecuteCommandWithResponse(Address.Value, "enableMaintenanceMode", null, null, 2);
                    ConfigureEditableProperties(MaintenanceMode);
                    foreach (var device in PairedDevices)
                    {
                        // Every paired device is marked as not responding, so the poller queries
                        // all of them, including ones that answered before.
                        device.IsResponding = false;
                        device.ConfigureEditableProperties(MaintenanceMode);
                    }

                    RequestMaintenanceAwakeStatus();
                }
            }
        }

        /// <summary>
        /// Brings the UI in line with the device's reported Setup-mode state without sending the
        /// enable or disable command. It is called from SetErrors and from the poller when a device
        /// reports that maintenance mode is disabled.
        /// </summary>
        public void MaintenanceModeCheck(bool on)
        {
            // Returns early when the state already matches, so a repeated report does not reset
            // IsResponding or restart polling.
            if (on && _maintenanceMode || !on && !_maintenanceMode)
                return;

            if (on)
            {
                MaintenanceMode = true;
                ConfigureEditableProperties(MaintenanceMode);
                foreach (var device in PairedDevices)
                {
                    device.IsResponding = false;
                    device.ConfigureEditableProperties(MaintenanceMode);
                }

                RequestMaintenanceAwakeStatus();
            }
            else
            {
                MaintenanceMode = false;
                ConfigureEditableProperties(MaintenanceMode);
                foreach (var device in PairedDevices)
                {
                    device.ConfigureEditableProperties(MaintenanceMode);
                }
            }
        }

        /// <summary>
        /// Starts at most one background poller, which ends once every paired device is Ready, or
        /// Setup mode is left, or a firmware update begins.
        /// </summary>
        private void RequestMaintenanceAwakeStatus()
        {
            // The flag is set here, before the task starts, so a call made close behind this one
            // does not start a second poller.
            if (_maintenanceAwakeTaskRunning)
                return;

            _maintenanceAwakeTaskRunning = true;
            Task.Run(() =>
            {
                // A "Maintenance Mode Disabled" reply calls MaintenanceModeCheck(false), which
                // clears MaintenanceMode and so ends this loop on its next check.
                while (PairedDevices.Any(d => !d.IsResponding) && MaintenanceMode && !IsUpdatingFirmware)
                {
                    //get the array, since we don't know when the last value to respond will be, so we will poll
                    //all devices until all of them have received a valid response

                    GenericDevice[] devices = PairedDevices.Where(d => !d.IsResponding).ToArray();

                    // Each pass queries only the devices that were still not responding when the
                    // pass began. A device that turns Ready mid-pass is still queried in that pass
                    // if it comes later in the snapshot.
                    for (int i = 0; i < devices.Length; i++)
                    {
                        // This local copy is captured by the reply callback so the right device is
                        // marked. Capturing devices[i] would read the shared loop variable i,
                        // which has moved on by the time a reply arrives.
                        var device = devices[i];

                        _communicator.ExecuteCommandWithResponse(Address.Value, devices[i].GetMaintenanceStatusCommand(), msg =>
                        {
                            // A reply without data leaves the device not responding, so it is
                            // queried again in the next pass.
                            if (msg.Data == null)
                                return;
                            
                            if (msg.Data.Equals("Maintenance Mode Disabled"))
                            {
                                MaintenanceModeCheck(false);
                                return;
                            }
                            
                            if (msg.Data.Equals("Ready"))
                                device.IsResponding = true;
                        });

                        // Queries are spaced 1.5 s apart, so one pass over 4 waiting devices takes
                        // about 6 s.
                        Thread.Sleep(1500);
                    }
                }

                // Cleared only after the loop exits, so RequestMaintenanceAwakeStatus calls made
                // while the loop runs return without starting a new task.
                _maintenanceAwakeTaskRunning = false;
            });
        }

        private void DeviceReboot()
        {
            // Hides the pairing controls for 1.5 s while the receiver restarts.
            Rebooting = true;
            ShowPairingControls = false;

            Task.Run(async delegate
            {
                await Task.Delay(1500);
                Rebooting = false;

                // The pairing controls come back only in Setup mode, matching
                // ConfigureEditableProperties.
                if (_maintenanceMode)
                    ShowPairingControls = true;

                // Refresh data if currently selected, hence the DeviceCommandChain, otherwise we don't need it.
                if (_isSelected && ReadCommandChain is DeviceCommandChain<ReceiverDevice> rcc)
                    rcc.ExecuteChainForDevice(this);
            });
        }

        /// <summary>
        /// A null string leaves the errors and flags unchanged. Otherwise leading and trailing
        /// commas and spaces are trimmed; for example ", A, B, " becomes "A, B". HasAlarm and
        /// HasTrouble are then set when the text contains any alarm or trouble entry.
        /// </summary>
        public void SetErrors(string errorString)
        {
            if (errorString == null)
                return;

            string formattedString = errorString.Trim(',', ' ');
            Errors.Value = formattedString;
            
            if (formattedString.ContainsAny(Alarms))
            {
                HasAlarm = true;
            }
            else
                HasAlarm = false;

            if (formattedString.ContainsAny(Troubles))
            {
                HasTrouble = true;
            }
            else
                HasTrouble = false;

            // The Setup-mode marker in the event text drives the mode, so a receiver that enters
            // or leaves Setup mode on its own is reflected in the UI.
            MaintenanceModeCheck(formattedString.Contains(WSS_Setup_Mode));
        }

        /// <summary>
        /// Setup mode makes the name, receiver address, channel, all four pairing addresses and the
        /// antenna editable, and shows the pairing controls. Leaving it locks them all again.
        /// </summary>
        public override void ConfigureEditableProperties(bool maintenanceMode)
        {
            if (maintenanceMode)
            {
                DeviceName.IsReadOnly = false;
                WrxrAddress.IsReadOnly = false;
                Channel.IsEnabled = true;
                Wr1Address.IsReadOnly = false;
                Wr2Address.IsReadOnly = false;
                Wr3Address.IsReadOnly = false;
                WtxAddress.IsReadOnly = false;
                AntennaType.IsEnabled = true;
                ShowPairingControls = true;
            }
            else
            {
                DeviceName.IsReadOnly = true;
                WrxrAddress.IsReadOnly = true;
                Channel.IsEnabled = false;
                Wr1Address.IsReadOnly = true;
                Wr2Address.IsReadOnly = true;
                Wr3Address.IsReadOnly = true;
                WtxAddress.IsReadOnly = true;
                AntennaType.IsEnabled = false;
                ShowPairingControls = false;
            }
        }

        /// <summary>
        /// Static, so it is initialized before the instance initializer of AntennaType that uses
        /// it.
        /// </summary>
        public static ObservableCollection<EnumPropertyOption> AntennaTypes = new ObservableCollection<EnumPropertyOption>()
        {
            new EnumPropertyOption(Fenrevel.SignaLink.AntennaType.Internal, "Internal"),
            new EnumPropertyOption(Fenrevel.SignaLink.AntennaType.External, "External")
        };
    }
}
