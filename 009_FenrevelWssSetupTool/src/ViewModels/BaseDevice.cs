/*
 * View model for one wireless device. When an editable property changes, a ValueChanging handler
 * asks for confirmation through IWindowService and can cancel the change; the ValueChanged handler
 * then writes the value with a PythonCommunicator command sent to Address.Value. Replies trigger
 * the next step: a saved name is read back, a channel save is followed by a setChannel command,
 * and factory default runs a chain of commands in which each step goes ahead whether the previous
 * one replied or failed. Selecting or unselecting the device starts or stops ReadCommandChain.
 */
using Fenrevel.SignaLink;
using Fenrevel.Wpf;
using Fenrevel.Wss.SetupTool.Features.Shared;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace Fenrevel.Wss.SetupTool.ViewModels;

internal class BaseDevice : BindableBase
{
    public bool IsUpdatingFirmware { get; set; }
    /// <summary>
    /// A static option list shared by every device's Channel property; each entry pairs a
    /// WirelessChannel value with the label shown for it.
    /// </summary>
    public static ObservableCollection<EnumPropertyOption> WirelessChannels = new()
        {
            new(default(WirelessChannel), "0"),
            new(WirelessChannel.Wf981sFreqAgile0, "1"),
            new(WirelessChannel.Wf981sFreqAgile2, "3"),
            new(WirelessChannel.Wf981sFreqAgile3, "4"),
            new(WirelessChannel.Wf981sFreqAgile4, "5"),
            new(WirelessChannel.Wf981sFreqAgile5, "6"),
            new(WirelessChannel.Wf981sFreqAgile6, "7"),
            new(WirelessChannel.Wf981sFreqAgile7, "8"),
            new(WirelessChannel.Wf981sFreqAgile8, "9"),
            new(WirelessChannel.Wf981sFreqAgile9, "10"),
            new(WirelessChannel.Wf981sFreqAgile10, "11"),
            new(WirelessChannel.Wf981sFreqAgile11, "12"),
            new(WirelessChannel.Wf981sFreqAgile12, "13")
        };
    /// <summary>
    /// Sends named commands to a device address. Where given, the first callback handles a reply
    /// and the second handles a failure to communicate.
    /// </summary>
    private readonly PythonCommunicator _communicator;
    protected IWindowService _windowService;
    private DateTime _lastCommunication;
    public DateTime LastCommunication
    {
        get { return _lastCommunication; }
        set { SetProperty(ref _lastCommunication, value); }
    }
    /// <summary>
    /// Starts true, so a device counts as responding until it is set otherwise.
    /// </summary>
    private bool _isResponding = true;
    public bool IsResponding
    {
        get { return _isResponding; }
        set { SetProperty(ref _isResponding, value); }
    }
    private bool _isPaired;
    public bool IsPaired
    {
        get { return _isPaired; }
        set { SetProperty(ref _isPaired, value); }
    }
    private string _pairedTitle;
    public string PairedTitle
    {
        get { return _pairedTitle; }
        set { SetProperty(ref _pairedTitle, value); }
    }
    protected bool _maintenanceMode;
    public bool MaintenanceMode
    {
        get { return _maintenanceMode; }
        set { SetProperty(ref _maintenanceMode, value); }
    }
    protected bool _isSelected;

    public StringProperty DeviceName { get; set; } = new("Device Name");
    public StringProperty Address { get; set; } = new("Address", false);
    public StringProperty Model { get; set; } = new("Model", false);
    public EnumProperty<WirelessChannel> Channel { get; set; } = new("Current Communication Channel", WirelessChannels);
    public StringProperty LinkQuality { get; set; } = new("Signal Quality: Setup Tool to Device", false);
    public StringProperty SoftwareRev { get; set; } = new("Firmware Rev", false);
    public StringProperty UnlockCode { get; set; } = new("Unlock Code", false);
    public MacAddressProperty WrxrAddress { get; set; } = new("WRX-R Address");
    public ICommand FactoryDefaultCommand { get; set; }
    private bool _hasAlarm;
    private bool _hasTrouble;

    public BaseDevice(PythonCommunicator communicator, IWindowService windowService)
    {
        _communicator = communicator;
        _windowService = windowService;
        // Each editable property gets a Changing handler that can cancel the edit through a
        // prompt, and a Changed handler that sends the accepted value to the device.
        DeviceName.ValueChanging += OnDeviceNameChanging;
        DeviceName.ValueChanged += OnDeviceNameChange;
        Channel.ValueChanging += OnChannelChanging;
        Channel.ValueChanged += OnChannelChanged;
        WrxrAddress.ValueChanging += WrxrValueChanging;
        WrxrAddress.ValueChanged += WrxrValueChanged;
        FactoryDefaultCommand = new DelegateCommand(TriggerFactoryDefault);
    }

    private void WrxrValueChanging(object sender, PropertyValueChangedEventArgs e)
    {
        var result = _windowService.PromptConfirm("Change Address", "Are you sure you want to change the WRX-R Address?", MessageBoxButton.YesNo);
        if (!result)
        {
            e.Cancel = true;
        }
    }

    private void WrxrValueChanged(object sender, PropertyValueChangedEventArgs e)
    {
        // The new address goes as one argument prefixed with "a", for example "a0A.1B.2C". No
        // reply or failure handler is given.
        _communicator.ExecuteCommandWithResponse(Address.Value, "setWRXRMAC", args: [$"a{e.NewValue}"]);
    }

    public event EventHandler ChannelChanged;
    public event EventHandler FactoryDefaulted;
    public CommandChain ReadCommandChain { get; set; }

    public bool HasAlarm
    {
        get { return _hasAlarm; }
        set { SetProperty(ref _hasAlarm, value); }
    }

    public bool HasTrouble
    {
        get { return _hasTrouble; }
        set { SetProperty(ref _hasTrouble, value); }
    }

    public void UpdateCommunicationTime()
    {
        LastCommunication = DateTime.Now;
    }

    public virtual void OnUnselected()
    {
        // ReadCommandChain must be assigned before this runs, because it is dereferenced directly
        // here. OnSelected runs it only if it is a DeviceCommandChain<BaseDevice>.
        ReadCommandChain.StopChain();
        _isSelected = false;
    }

    public virtual void OnSelected()
    {
        (ReadCommandChain as DeviceCommandChain<BaseDevice>)?.ExecuteChainForDevice(this);
        _isSelected = true;
    }

    private void OnDeviceNameChanging(object sender, PropertyValueChangedEventArgs e)
    {
        var result = _windowService.PromptConfirm("Change Device Name", "Are you sure you want to change the device name?", MessageBoxButton.YesNo);
        if (!result)
        {
            e.Cancel = true;
        }
    }

    private void OnDeviceNameChange(object sender, PropertyValueChangedEventArgs args)
    {
        // Spaces in the name become underscores, so "Lobby Door" is sent as "sLobby_Door". On a
        // reply the name is read back from the device; on failure an error is shown and the old
        // value is put back.
        _communicator.ExecuteCommandWithResponse(Address.Value, "saveNvParam", (msg) =>
        {
            RequestDeviceName();
        }, () =>
        {
            _windowService.ShowDialog("Error", "Unable to communicate with device.");
            DeviceName.SetValueInternal(args.OldValue.ToString());
        }, $"i{(int)NVParams.DeviceName} s{DeviceName.Value.Replace(' ', '_')}");
    }

    private void RequestDeviceName()
    {
        _communicator.ExecuteCommandWithResponse(Address.Value, "loadNvParam", (Message r) =>
        {
            // The value stored on the device replaces the displayed name.
            DeviceName.SetValueInternal(r.Data);
        }, args: $"i{(int)NVParams.DeviceName}");
    }

    public void TriggerFactoryDefault()
    {
        // The steps run in reverse order of declaration: save a channel, clear the name, clear the
        // user NV parameters, then reboot and raise FactoryDefaulted. Each step passes the next as
        // both its reply and failure callback, so one failed command does not stop the sequence.
        Action rebootFunc = () =>
        {
            Reboot();
            FactoryDefaulted?.Invoke(this, EventArgs.Empty);
        };

        Action clearNVParams = () => _communicator.ExecuteCommandWithResponse(Address.Value,
            "ClearUserDefNV", _ => rebootFunc(), rebootFunc);
        // Sending "s" with nothing after it saves an empty device name.
        Action clearDeviceName = () => _communicator.ExecuteCommandWithResponse(Address.Value,
            "saveNvParam", _ => clearNVParams(), clearNVParams, args: $"i{(int)NVParams.DeviceName} s");
        Action changeChannel = () => _communicator.ExecuteCommandWithResponse(Address.Value,
            "saveNvParam", _ => clearDeviceName(),
            clearDeviceName, $"i{(int)NVParams.Channel} i4");
        bool isConfirmResult = _windowService.PromptConfirm("Factory Default", "Are you sure you want to factory reset this device? Factory reset will clear all radio pairings and reset the battery meter on WR and WTX-M models. Battery powered devices MUST have their battery replaced after a factory reset.", MessageBoxButton.YesNo);
        if (isConfirmResult)
        {
            // Nothing is sent unless the user confirms.
            changeChannel();
        }
    }

    private void Reboot()
    {
        // No callbacks are passed, so neither a reply nor a failure is acted on.
        _communicator.ExecuteCommandWithResponse(Address.Value, "reboot");
    }

    private void OnChannelChanging(object sender, PropertyValueChangedEventArgs e)
    {
        var prompt = $"All devices within this system must be configured with the same channel and you will need to change the SNAPStick channel to continue communicating with this device from the Setup Tool.{Environment.NewLine}{Environment.NewLine}Are you sure you want to change the wireless channel this device is communicating on?";
            var result = _windowService.PromptConfirm("Change Channel", prompt, MessageBoxButton.YesNo);
            if (!result)
            {
                e.Cancel = true;
            }
    }

    private void OnChannelChanged(object sender, PropertyValueChangedEventArgs e)
    {
        // The channel is saved first, and setChannel is sent only after a reply. If the save
        // fails, only an error dialog is shown.
        _communicator.ExecuteCommandWithResponse(Address.Value, "saveNvParam", (msg) =>
        {
            _communicator.ExecuteCommandWithResponse(Address.Value, "setChannel", val =>
            {
                ChannelChanged?.Invoke(this, EventArgs.Empty);

                // The setChannel reply and failure paths are the same. ChannelChanged fires, and
                // for a GenericDevice whose WRX-R address is set to something other than 00.00.00,
                // clearMaintReadyFlags is sent to that address.
                if (WrxrAddress.Value?.Equals("00.00.00") == false && this is GenericDevice)
                {
                    _communicator.ExecuteCommandWithResponse(WrxrAddress.Value, "clearMaintReadyFlags", null, null, 0);
                }
            }, () =>
            {
                ChannelChanged?.Invoke(this, EventArgs.Empty);

                if (WrxrAddress.Value?.Equals("00.00.00") == false && this is GenericDevice)
                {
                    _communicator.ExecuteCommandWithResponse(WrxrAddress.Value, "clearMaintReadyFlags", null, null, 0);
                }
            }, $"i{(int)Channel.Value} i{7212}");

        }, () =>
        {
            _windowService.ShowDialog("Error", "Unable to communicate with device.");
        }, $"i{(int)NVParams.Channel} i{(int)Channel.Value}");
    }

    /// <summary>
    /// Does nothing in this class; GenericDevice overrides it.
    /// </summary>
    public virtual void ConfigureEditableProperties(bool maintenanceMode)
    {
    }

    public string GetMaintenanceStatusCommand()
    {
        // Removes hyphens from the paired title, so "WTX-M" gives "readWTXMMaintStatus".
        // PairedTitle must be non-null.
        return $"read{_pairedTitle.Replace("-", "")}MaintStatus";
    }
}
