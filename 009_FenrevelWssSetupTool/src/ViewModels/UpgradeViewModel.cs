/*
 * Runs a firmware upgrade for one device. The browse step checks the chosen file's extension
 * against the device model. It then parses the header, refuses a downgrade and writes the payload
 * to a temporary file. Starting the update closes the configuration view, opens the progress view
 * and begins an asynchronous sequence: read an unlock code, derive a PIN, unlock, stream the
 * firmware with progress, then lock the device and clear revision flags on its receiver. Progress
 * text, percentage and the error flag are bound properties. The progress view can be closed only
 * after an error or completion.
 */
using Fenrevel.SignaLink;
using Fenrevel.Wpf;
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Input;
using static System.IO.File;

namespace Fenrevel.Wss.SetupTool.ViewModels
{
    internal class UpgradeViewModel : BindableBase
    {
        /// <summary>
        /// Header fields read by ParseFirmwareFile; ExtractedPath names the temporary file holding
        /// the firmware image that follows the header.
        /// </summary>
        private class FirmwareInfo
        {
            public byte MajorVersion;
            public short MinorVersion;

            public byte PackageVersion;
            public string ExtractedPath;
        }
        
        private readonly PythonCommunicator _communicator;
        private readonly BaseDevice _device;
        private readonly Features.Shared.IWindowService _windowService;
        private readonly ILogger _logger;
        /// <summary>
        /// Derived in StartUpdate from the device's unlock code and sent with the unlockdevice
        /// command.
        /// </summary>
        private int _unlockPIN;
        private string _path;
        /// <summary>
        /// Set only when OnFileSelected accepts a file, and passed to StartFirmwareUpdate as the
        /// image to upload.
        /// </summary>
        private string _extractedFirmwarePath;

        private string _progressString;
        private int _progressValue;
        private bool _isError;
        /// <summary>
        /// Has no notifying property. CloseProgressCommand reads it whenever its CanExecute is
        /// re-evaluated, which happens in the IsError setter.
        /// </summary>
        private bool _isComplete;

        public ICommand CloseConfigCommand { get; set; }
        public DelegateCommand CloseProgressCommand { get; set; }
        public DelegateCommand StartUpdateCommand { get; set; }
        public ICommand BrowseCommand { get; set; }

        public event EventHandler CloseConfiguration;
        public event EventHandler CloseProgress;

        public string FirmwarePath
        {
            get => _path;
            set
            {
                SetProperty(ref _path, value);
                // Re-evaluates StartUpdateCommand, which is enabled only while the path is not
                // empty.
                StartUpdateCommand.RaiseCanExecuteChanged();
            }
        }
        
        public string ProgressString
        {
            get => _progressString;
            set => SetProperty(ref _progressString, value);
        }
        
        public int ProgressValue 
        {
            get => _progressValue;
            set => SetProperty(ref _progressValue, value);
        }
        
        public string Model => _device.Model.Value;
        public string Address => _device.Address.Value;
        public string FirmwareRev => _device.SoftwareRev.Value;

        public bool IsError
        {
            get => _isError;
            set
            {
                SetProperty(ref _isError, value);
                // The refresh goes through the dispatcher so it runs on the UI thread even when
                // IsError is set from a communicator callback.
                System.Windows.Application.Current.Dispatcher?.Invoke(() => CloseProgressCommand.RaiseCanExecuteChanged());
            }
        }

        public UpgradeViewModel(PythonCommunicator communicator, Features.Shared.IWindowService windowService, ILogger logger, BaseDevice device)
        {
            _communicator = communicator;
            _device = device;
            _windowService = windowService;
            _logger = logger;

            CloseConfigCommand = new DelegateCommand(() =>
            {
                CloseConfiguration?.Invoke(this, EventArgs.Empty);
            });

            // Enabled only after an error or completion, so the progress view cannot be closed
            // during an update.
            CloseProgressCommand = new DelegateCommand(() =>
                {
                    CloseProgress?.Invoke(this, EventArgs.Empty);
                }, 
                () => IsError || _isComplete);

            BrowseCommand = new DelegateCommand(() =>
            {
                string result = _windowService.ShowOpenFileDialog(GetFileType(device.Model.Value));
                if (result != null)
                    OnFileSelected(result);
            });

            // The configuration view is closed and StartUpdate only issues the first command, so
            // the progress view opens while the replies are still pending.
            StartUpdateCommand = new DelegateCommand(() =>
            {
                CloseConfiguration?.Invoke(this, EventArgs.Empty);
                StartUpdate();
                windowService.ShowFirmwareUpgradeProgress(this);
            }, () => !string.IsNullOrEmpty(_path));
        }

        /// <summary>
        /// For example, a code of 123 gives 8246 - 246 = 8000.
        /// </summary>
        private int GetPIN(int code)
        {
            return 8246 - (code * 2);
        }
        
        /// <summary>
        /// Any model other than WR or WRX-R gets the WTX file type.
        /// </summary>
        private Features.Shared.FileType GetFileType(string model)
        {
            if (model.Equals("WR"))
                return Features.Shared.FileType.Wrfirm;
            
            if (model.Equals("WRX-R"))
                return Features.Shared.FileType.Wrxfirm;
            
            return Features.Shared.FileType.Wtxfirm;
        }

        /// <summary>
        /// Exact, case-sensitive comparison, so a different model or an upper-case extension is
        /// refused.
        /// </summary>
        private bool ExtensionMatches(string ext)
        {
            if (Model.Equals("WR"))
                return ext.Equals(".wrfirm");
            
            if (Model.Equals("WRX-R"))
                return ext.Equals(".wrxrfirm");
            
            return Model.Equals("WTX-M") && ext.Equals(".wtxmfirm");
        }

        public void OnFileSelected(string result)
        {
            if (!ExtensionMatches(Path.GetExtension(result)))
            {
                _windowService.ShowDialog("Cannot load Firmware file", "Please select a valid firmware file.");
                return;
            }

            // Don't allow a downgrade.
            FirmwareInfo info = ParseFirmwareFile(result);
            if (info != null)
            {
                // A revision such as "2.5" becomes [2, 5]. A null revision gives [0, 0], so any
                // parsed file passes the downgrade check.
                int[] rev = _device.SoftwareRev.Value?.Split('.').Select(int.Parse).ToArray() ?? new int[2];

                // The same revision counts as allowed, so reflashing the same version is accepted.
                // Only an accepted file's image is kept for the upload.
                if (rev[0] < info.MajorVersion || (rev[0] == info.MajorVersion && rev[1] <= info.MinorVersion))
                {
                    // With the device at 2.5, a file at 2.7 or 3.0 is accepted. A file at 1.9 is
                    // refused, because its major number is lower.
                    FirmwarePath = result;
                    _extractedFirmwarePath = info.ExtractedPath;
                }
                else
                    _windowService.ShowDialog("Error",
                        $"Cannot downgrade the firmware from {_device.SoftwareRev.Value} to {info.MajorVersion}.{info.MinorVersion}.");
            }
            else
                _windowService.ShowDialog("Cannot load Firmware file", "An error occurred loading the firmware file. Make sure it is a valid file.");
        }

        /// <summary>
        /// The header holds three marker bytes, a package version that must be 1, a major byte and
        /// a little-endian Int16 minor. Everything after that is written to a temp file, the image
        /// to upload if the file is accepted. A file shorter than the header gives null.
        /// </summary>
        private FirmwareInfo ParseFirmwareFile(string file)
        {
            FirmwareInfo fi = new FirmwareInfo();

            using BinaryReader br = new BinaryReader(Open(file, FileMode.Open, FileAccess.Read, FileShare.Read));
            // The seven header bytes are three markers, one package byte, one major byte and two
            // minor bytes. The using declaration closes the file on this early return as well.
            if (br.BaseStream.Length < 7)
                return null;

            byte headerW = br.ReadByte();
            byte headerS = br.ReadByte();
            byte headerS2 = br.ReadByte();

            fi.PackageVersion = br.ReadByte();

            // Any other package version or marker values make the method return null, so
            // OnFileSelected shows the load error.
            if (fi.PackageVersion == 1 && headerW == 87 && headerS == 83 && headerS2 == 83)
            {
                fi.MajorVersion = br.ReadByte();
                fi.MinorVersion = br.ReadInt16();

                // Reads to the end of the stream; a file of exactly seven bytes gives an empty
                // image.
                var fileData = br.ReadBytes((int) (br.BaseStream.Length - br.BaseStream.Position));

                // Each accepted parse creates a new temporary file, and only the last accepted one
                // is kept in _extractedFirmwarePath.
                var tempPath = System.IO.Path.GetTempFileName();
                WriteAllBytes(tempPath, fileData);
                fi.ExtractedPath = tempPath;

                return fi;
            }
            
            return null;
        }

        /// <summary>
        /// Each step runs in the previous command's reply callback, and every failure path sets
        /// ProgressString and IsError. The first command is retried up to twice and has its own
        /// failure callback.
        /// </summary>
        private void StartUpdate()
        {
            _communicator.ExecuteCommandWithResponse(_device.Address.Value, "readUnlockCode",
                response =>
                {
                    if (response.Data != null)
                    {
                        //calculate the unlock pin with the signalink code
                        try
                        {
                            // A code that is not a whole number throws, and the catch takes the
                            // same error path as a missing reply.
                            _unlockPIN = GetPIN(int.Parse(response.Data));
                        }
                        catch (Exception)
                        {
                            _logger.LogError("Unable to read Unlock Code.");
                            ProgressString = "Could not communicate with device.";
                            IsError = true;
                            return;
                        }

                        // The PIN argument is built when this inner call is made, after _unlockPIN
                        // has been set from the code just read.
                        _communicator.ExecuteCommandWithResponse(_device.Address.Value, "unlockdevice",
                            val =>
                            {
                                if (val.Data == null)
                                {
                                    _logger.LogError("Unable to unlock device.");
                                    ProgressString = "Unable to unlock device. Please try again.";
                                    IsError = true;
                                    return;
                                }

                                // The device answers an unlock with a wrong PIN with text
                                // containing "Incorrect Password"; any other non-null reply counts
                                // as unlocked.
                                if (val.Data.Contains("Incorrect Password"))
                                {
                                    _logger.LogError("PIN not correct");
                                    ProgressString = "Unlock PIN not correct.";
                                    IsError = true;
                                }
                                else
                                {
                                    ProgressString = "Initializing Update";
                                    // For a receiver, this flag also ends the awake-status polling
                                    // loop.
                                    _device.IsUpdatingFirmware = true;

                                    // Slight pause after unlocking
                                    Thread.Sleep(1500);

                                    // The first callback gets a result code, and any value other
                                    // than Complete is treated as a failure. The second gets the
                                    // progress as a fraction, so 0.42 gives 42.
                                    _communicator.StartFirmwareUpdate(_device.Address.Value, _extractedFirmwarePath, i =>
                                    {
                                        // Error occurred in update
                                        if (i != (int)SnapFirmwareResult.Complete)
                                        {
                                            _logger.LogError($"Firmware Update Failed. Error Code {i}");
                                            _device.IsUpdatingFirmware = false;

                                            ProgressString = "Error updating. Please try again.";
                                            IsError = true;
                                            ProgressValue = 0;
                                        }
                                        else
                                        {
                                            ProgressString = "Update Complete";
                                            ProgressValue = 100;
                                            // _isComplete is set before IsError, because the
                                            // IsError setter re-evaluates CloseProgressCommand and
                                            // must already see completion.
                                            _isComplete = true;
                                            IsError = false;
                                            _device.IsUpdatingFirmware = false;
                                            _logger.LogInfo("Firmware Update Success");

                                            Thread.Sleep(3000);

                                            // Sent after a 3 s wait that blocks the callback's
                                            // thread.
                                            _communicator.ExecuteCommandWithResponse(_device.Address.Value, "forceOTAlock");
                                            
                                            // Runs only for a GenericDevice whose receiver address
                                            // is set and is not the reset address; a null address
                                            // skips it.
                                            if (_device is GenericDevice gd && gd.WrxrAddress.Value?.Equals("00.00.00") == false)
                                                _communicator.ExecuteCommandWithResponse(gd.WrxrAddress.Value, "ClearSWRevFlags", null, null, 0);
                                        }
                                    }, chunk =>
                                    {
                                        ProgressString = "Updating";
                                        ProgressValue = (int)(100 * chunk);
                                    });
                                    
                                    // Logged after StartFirmwareUpdate returns, which can be
                                    // before the update itself has finished.
                                    _logger.LogInfo("Device unlocked - Starting update");                            
                                }

                            }, () =>
                                {
                                    // Called when the unlock command gets no reply at all, as
                                    // distinct from a reply without data.
                                    ProgressString = "Failed to communicate with device";
                                    IsError = true;
                                },                            
                            $"i{_unlockPIN}");
                    }
                    else
                    {
                        _logger.LogError("Unable to read Unlock Code.");
                        ProgressString = "Could not communicate with device.";
                        IsError = true;
                    }
                },
                () =>
                {
                    // Failure callback for reading the unlock code after the retries; it shows the
                    // same message as a reply without data.
                    _logger.LogError("Unable to read Unlock Code.");
                    ProgressString = "Could not communicate with device.";
                    IsError = true;
                }, retryLimit: 2);
        }
    }
}
