/*
 * A device view model with a Parent ReceiverDevice and an Editable flag. It opens name, WRX-R
 * address and channel for editing only when the device is unpaired or in maintenance mode.
 */
using Fenrevel.SignaLink;
using Fenrevel.Wss.SetupTool.Features.Shared;

namespace Fenrevel.Wss.SetupTool.ViewModels;

internal sealed class GenericDevice : BaseDevice
{
    public ReceiverDevice Parent { get; set; }

    private bool _editable;
    public bool Editable
    {
        get { return _editable; }
        set { SetProperty(ref _editable, value); }
    }

    public GenericDevice(PythonCommunicator comm, IWindowService windowService) : base(comm, windowService)
    {
    }

    public override void ConfigureEditableProperties(bool maintenanceMode)
    {
        MaintenanceMode = maintenanceMode;
        // The non-short-circuit | evaluates both sides and gives the same result as ||. A paired
        // device with maintenance off locks all three properties.
        if ((!IsPaired) | maintenanceMode)
        {
            Editable = true;
            DeviceName.IsReadOnly = false;
            WrxrAddress.IsReadOnly = false;
            Channel.IsEnabled = true;
        }
        else
        {
            Editable = false;
            DeviceName.IsReadOnly = true;
            WrxrAddress.IsReadOnly = true;
            Channel.IsEnabled = false;
        }
    }
}
