/*
 * Wizard page that checks the license through ILicenseManager. Initialize marks the page as
 * verifying and starts online verification for the current application version. The completion
 * event clears that flag, records the result and the error, and raises PageUpdated so the wizard
 * refreshes its commands. For the offline path, two commands save an upgrade request file and
 * apply an offline license, and their completion event records success. Next is allowed once
 * either path has succeeded and no verification is running.
 */
using System.Windows.Input;
using Fenrevel.Install.UserInterface;
using Fenrevel.Localization;

namespace Fenrevel.Install.UserInterface
{
    public sealed class LicenseVerificationPageViewModel : PageViewModel
    {
        private readonly ILicenseManager _licenseManager;
        private bool _isVerifying;
        private bool _onlineVerificationSucceeded;
        private bool _offlineInstallSucceeded;
        private string _verificationError;
        private OnlineVerificationResult _onlineVerificationResult;

        public LicenseVerificationPageViewModel(ILicenseManager licenseManager)
        {
            _licenseManager = licenseManager;
            // Both commands are built without a CanExecute condition.
            SaveOfflineUpgradeCommand = new DelegateCommand(() => licenseManager.GetUpgradeRequestFile());
            InstallOfflineUpgradeCommand = new DelegateCommand(() => licenseManager.ApplyOfflineLicense());

            _licenseManager.OnlineVerificationCompleted += (_, e) =>
            {
                IsVerifying = false;
                OnlineVerificationResult = e.Result;
                // Only the Succcess value counts; any other result keeps Next disabled unless an
                // offline install succeeds.
                OnlineVerificationSucceeded = OnlineVerificationResult == OnlineVerificationResult.Succcess;
                VerificationError = e.Error;
                RaisePageUpdated();
            };

            _licenseManager.OfflineInstallCompleted += (_, e) =>
            {
                OfflineInstallSucceeded = e.Success;
                // A success clears the error, so an earlier online failure message does not stay
                // on screen.
                VerificationError = e.Success ? null : e.Error;
                RaisePageUpdated();
            };
        }

        public ICommand SaveOfflineUpgradeCommand { get; }
        public ICommand InstallOfflineUpgradeCommand { get; }

        public override string Title => Resources.License;
        public override bool CanMoveBack => !IsVerifying;
        public override bool CanMoveForward => !IsVerifying && (OnlineVerificationSucceeded || OfflineInstallSucceeded);

        public bool IsVerifying
        {
            get => _isVerifying;
            set => SetProperty(ref _isVerifying, value);
        }

        public string VerificationError
        {
            get => _verificationError;
            set => SetProperty(ref _verificationError, value);
        }

        public OnlineVerificationResult OnlineVerificationResult
        {
            get => _onlineVerificationResult;
            set => SetProperty(ref _onlineVerificationResult, value);
        }

        public bool OnlineVerificationSucceeded
        {
            get => _onlineVerificationSucceeded;
            set => SetProperty(ref _onlineVerificationSucceeded, value);
        }

        public bool OfflineInstallSucceeded
        {
            get => _offlineInstallSucceeded;
            set => SetProperty(ref _offlineInstallSucceeded, value);
        }

        public override void Initialize()
        {
            string version = ApplicationProvider.Current.GetAppVersion().ToString();
            // The wizard calls Initialize whenever this page becomes current, so coming back to it
            // starts a new verification; IsVerifying blocks Back and Next until the completion
            // event.
            IsVerifying = true;

            _licenseManager.StartOnlineVerification(version);
        }
    }
}
