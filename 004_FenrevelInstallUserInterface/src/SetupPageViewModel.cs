/*
 * Runs the final install page. InstallCommand creates the folder under common application data,
 * gets the MSI file path from the resource manager and starts a Setup on it. While it runs,
 * IsInstalling blocks cancel, back and a second install. When Setup reports IsRunning false, the
 * handler reads ErrorStatus, sets the completion flag and status text, and clears IsInstalling,
 * which lets the page move forward.
 */
using System;
using System.IO;
using Fenrevel.Localization;

namespace Fenrevel.Install.UserInterface
{
    /// <summary>
    /// The last page: creates the program data folder, then installs the MSI that the installer
    /// application embeds as Resources/Setup.msi.
    /// </summary>
    public sealed class SetupPageViewModel : PageViewModel
    {
        private const string MsiResourceName = "Setup.msi";
        private readonly ResourceManager _resourceManager;
        private readonly string _programDataDirectory;
        private Setup _setup;
        private bool _isInstalling;
        private bool _setupComplete;
        /// <summary>
        /// Starts true, so LaunchApplicationOnClose reports true unless the user clears
        /// LaunchApplication.
        /// </summary>
        private bool _launchApplicationOnClose = true;
        private string _status;

        public SetupPageViewModel(ResourceManager resourceManager, string programDataDirectory, bool isUpgrade)
        {
            _resourceManager = resourceManager;
            _programDataDirectory = programDataDirectory;
            IsUpgrade = isUpgrade;
            InstallCommand = new DelegateCommand(Install, () => !IsInstalling && !SetupComplete);
        }

        public override string Title => Resources.Installation;
        public override bool CanCancel => !IsInstalling && !SetupComplete;
        public override bool CanMoveBack => !IsInstalling && !SetupComplete;
        public override bool CanMoveForward => SetupComplete;
        /// <summary>
        /// Changes only inside the Setup handler, which then sets IsInstalling and so raises
        /// PageUpdated for the navigation buttons.
        /// </summary>
        public override bool SetupComplete => _setupComplete;

        public override bool LaunchApplicationOnClose => _launchApplicationOnClose;

        /// <summary>
        /// True when a version of the application is already installed.
        /// </summary>
        public bool IsUpgrade { get; }

        public DelegateCommand InstallCommand { get; }

        public bool LaunchApplication
        {
            get => _launchApplicationOnClose;
            set
            {
                SetProperty(ref _launchApplicationOnClose, value);
                // PageUpdated is raised on every set, even an unchanged one, so listeners can
                // re-read LaunchApplicationOnClose.
                RaisePageUpdated();
            }
        }

        public bool IsInstalling
        {
            get => _isInstalling;
            private set
            {
                SetProperty(ref _isInstalling, value);
                // CanCancel, CanMoveBack and the install command all depend on this flag, so both
                // the command and the page are told of each change.
                InstallCommand.RaiseCanExecuteChanged();
                RaisePageUpdated();
            }
        }

        public string Status
        {
            get => _status;
            private set => SetProperty(ref _status, value);
        }

        private void Install()
        {
            if (_programDataDirectory != null)
            {
                // Done before the MSI lookup, so the folder exists even if the install then fails
                // for lack of an MSI; a null directory skips this step.
                Directory.CreateDirectory(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), _programDataDirectory));
            }

            string msiFile = _resourceManager.GetResourceFilePath(MsiResourceName);
            // Without the MSI the page stays idle with a failure status, and InstallCommand stays
            // enabled for another try.
            if (msiFile == null)
            {
                Status = Resources.Installation_failed;
                return;
            }

            IsInstalling = true;
            Status = Resources.Installation;
            _setup = new Setup(msiFile);
            _setup.PropertyChanged += (_, e) =>
            {
                // Acts only when IsRunning turns false, that is, when the install has ended; every
                // other property change is ignored.
                if (e.PropertyName != nameof(Setup.IsRunning) || _setup.IsRunning)
                    return;

                // Only the exact text Success counts as done; any other status leaves the flag
                // false, so back, cancel and install are enabled again.
                _setupComplete = _setup.ErrorStatus == "Success";
                Status = _setupComplete ? Resources.Installation_complete : Resources.Installation_failed;
                IsInstalling = false;
            };
            _setup.StartInstall();
        }
    }
}
