using System;

namespace Fenrevel.Install.UserInterface
{
    /// <summary>
    /// The licence check of the application being installed, handed in by the installer project.
    /// </summary>
    public interface ILicenseManager
    {
        bool HasLicense { get; }

        event EventHandler<OnlineVerificationCompletedEventArgs> OnlineVerificationCompleted;

        event EventHandler<OfflineInstallCompletedEventArgs> OfflineInstallCompleted;

        /// <summary>
        /// Checks the licence with the licence server for this version; the result is raised by
        /// OnlineVerificationCompleted.
        /// </summary>
        void StartOnlineVerification(string version);

        void GetUpgradeRequestFile();

        void ApplyOfflineLicense();
    }

    public enum OnlineVerificationResult
    {
        Succcess,
        FailedCommunicatingWithFenrevelLink,
        FailedVersionNotAllowed
    }
}
