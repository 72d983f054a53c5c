/*
 * Drives the startup window. It looks for a SNAP Stick serial port and starts the shared
 * communicator on it. On each serial connection it chooses one of three paths: fetch a license,
 * restart the communicator with the stored license, or report the stick as ready. Communicator
 * events feed back into HasError, CanRetry and StatusMessage, and HasError gates the command that
 * opens the main window. StartCommunicator and StopCommunicator are used in pairs, so each event
 * handler is attached at most once per run.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using Fenrevel.Licensing;
using Fenrevel.Wpf;
using Fenrevel.Wss.SetupTool.Features.Shared;
using lib = global::Fenrevel.SignaLink;

namespace Fenrevel.Wss.SetupTool.ViewModels;

internal class LaunchViewModel : BindableBase
{
    private readonly lib.PythonCommunicator _communicator;
    private readonly SetupToolFilesystem _filesystem;
    private readonly IWindowService _windowService;
    private readonly lib.ILogger _logger;
    private bool _canRetry;
    private string _statusMessage;
    /// <summary>
    /// Starts true so the constructor's first CheckForSnapStick call runs; it becomes false only in
    /// the ready branch of CommunicatorOnSerialConnected.
    /// </summary>
    private bool _hasError = true;
    /// <summary>
    /// Initial SelectedChannel; 4 lies inside the 1 to 13 range offered by AvailableChannels.
    /// </summary>
    private int _channel = 4;

    public LaunchViewModel(SetupToolFilesystem filesystem, lib.ILogger logger, lib.PythonCommunicator communicator, IWindowService windowService)
    {
        this._communicator = communicator;
        this._filesystem = filesystem;
        _windowService = windowService;
        this._logger = logger;

        // Enabled only while HasError is false; it opens the main window and raises Close, handing
        // control to that window.
        this.StartDiscoveryCommand = new DelegateCommand(() =>
        {
            windowService.StartMainWindow();
            this.Close?.Invoke(this, EventArgs.Empty);
        }, () => this.HasError == false);

        this.CloseCommand = new DelegateCommand(() =>
        {
            // The null-conditional call skips stopping when no communicator was supplied.
            this._communicator?.Stop();
            this.Close?.Invoke(this, EventArgs.Empty);
        });
        
        this.RetryCommand = new DelegateCommand(() =>
        {
            // Hides the retry option before searching again; the search proceeds because the error
            // and license-failure paths leave HasError true.
            this.CanRetry = false;
            this.CheckForSnapStick();
        });

        this.ViewEulaCommand = new DelegateCommand(() =>
        {
            _windowService.ShowEulaDialog();
        });

        this.CheckForSnapStick();
    }

    public bool HasError
    {
        get => this._hasError;
        set
        {
            this.SetProperty(ref this._hasError, value);
            // Raising CanExecuteChanged through the dispatcher lets this setter be called from
            // communicator event handlers while the bound button still re-evaluates whether
            // discovery can start.
            Application.Current.Dispatcher.Invoke(() =>
            {
                this.StartDiscoveryCommand.RaiseCanExecuteChanged();
            });
        }
    }

    public bool CanRetry
    {
        get => this._canRetry;
        set => this.SetProperty(ref this._canRetry, value);
    }

    public string StatusMessage
    {
        get => this._statusMessage;
        set => this.SetProperty(ref this._statusMessage, value);
    }

    public int SelectedChannel
    {
        get => this._channel;
        set
        {
            this.SetProperty(ref this._channel, value);
        }
    }

    public DelegateCommand StartDiscoveryCommand { get; set; }
    public ICommand CloseCommand { get; set; }
    public ICommand RetryCommand { get; set; }
    public ICommand ViewEulaCommand { get; set; }

    public event EventHandler Close;

    public int[] AvailableChannels { get; set; } = { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13 };

    public void CheckForSnapStick()
    {
        // Acts only while an error state is active, so a connected and ready stick is not searched
        // for again.
        if (this.HasError == false)
        {
            return;
        }

        // A null port means no stick was found; in both branches HasError stays true until the
        // connection handler reports ready.
        var portName = lib.SnapStick.DiscoverPort();
        if (portName != null)
        {
            this.HasError = true;
            this.StatusMessage = "SNAP Stick detected. Attempting to connect.";
            StartCommunicator(portName);
        }
        else
        {
            this.HasError = true;
            this.StatusMessage = "No SNAP Stick detected";
        }
    }

    /// <summary>
    /// license defaults to null for the first, unlicensed start; licensed restarts pass the bridge
    /// address, which GetLicense also uses as the license file's name.
    /// </summary>
    private void StartCommunicator(string port, string license = null)
    {
        this._communicator.Port = port;
        this._communicator.Error += CommunicatorOnError;
        this._communicator.SerialConnected += CommunicatorOnSerialConnected;
        this._communicator.SerialDisconnected += this.CommunicatorOnSerialDisconnected;
        this._communicator.Start(license);
    }

    private void StopCommunicator()
    {
        this._communicator.CleanStop();
        this._communicator.Error -= this.CommunicatorOnError;
        this._communicator.SerialConnected -= this.CommunicatorOnSerialConnected;
        this._communicator.SerialDisconnected -= this.CommunicatorOnSerialDisconnected;
    }

    private void CommunicatorOnSerialDisconnected(object sender, EventArgs e)
    {
        this.HasError = true;
        // The search starts the communicator again, so this start is paired with its stop first.
        this.StopCommunicator();
        this.CheckForSnapStick();
    }

    private void CommunicatorOnError(object sender, lib.SnapErrorEventArgs e)
    {
        this.HasError = true;
        // Unlike a disconnect, a failure to open does not start a new search by itself; it waits
        // for RetryCommand.
        this.CanRetry = true;
        this.StatusMessage = "SNAP Stick detected but cannot open communications. Make sure it is not being used in another application.";
        this.StopCommunicator();
    }

    private void CommunicatorOnSerialConnected(object sender, EventArgs e)
    {
        // Three outcomes: with no license for this bridge address one is requested; with a license
        // that the communicator is not yet using it restarts with that license; otherwise the
        // stick is ready.
        if (this._filesystem.HasLicenseForMac(this._communicator.BridgeAddress) == false)
        {
            this._logger.LogInfo($"Requesting license for {this._communicator.BridgeAddress}");
            this.GetLicense();
        }
        else if (this._communicator.UsingLicense == false)
        {
            this._logger.LogInfo($"Restarting communicator with license for {this._communicator.BridgeAddress}");
            StopCommunicator();

            // The restart runs on a pool thread after 500 ms, so this handler returns before the
            // communicator starts again on the same Port.
            Task.Run(async () =>
            {
                await Task.Delay(500);
                StartCommunicator(this._communicator.Port, license: this._communicator.BridgeAddress);
            });
        }
        else
        {
            this.HasError = false;
            this.StatusMessage = "SNAP Stick connected and ready";
        }
    }

    private void GetLicense()
    {
        // The client is disposed when the method returns, on both the success and failure paths.
        using var client = new Client(LicensedProducts.MPWSETUPDATATOOLWSS);
        var result = client.ProductCodeBind(this._communicator.BridgeAddress);

        if (result.IsSuccess)
        {
            this._logger.LogInfo($"License successfully retrieved for {this._communicator.BridgeAddress}");

            // The response Data is Base64. Its decoded bytes are saved under LicenseFilePath in a
            // file named by the bridge address, and the communicator then restarts with that
            // address as its license.
            File.WriteAllBytes(Path.Combine(_filesystem.LicenseFilePath, this._communicator.BridgeAddress), Convert.FromBase64String(result.Data));
            this.StopCommunicator();
            this.StartCommunicator(this._communicator.Port, license: this._communicator.BridgeAddress);
            return;
        }

        this._logger.LogError($"Unable to retrieve license for {this._communicator.BridgeAddress}. Error = {result.ErrorMessage}");
        _windowService.ShowDialog("Registration Failed", result.ErrorMessage);
        // HasError stays true here, so a retry runs the full port search again.
        this.StopCommunicator();

        this.CanRetry = true;
        this.StatusMessage = $"Could not retrieve license for SnapStick with MAC Address {this._communicator.BridgeAddress}. Please check to make sure you are connected to the internet.";
    }


}
