/*
 * Keeps a prerequisite's state as bindable flags plus a progress value. Each flag change re-checks
 * the download command and raises RequirementUpdated. Subclasses set the flags through protected
 * setters and may override Download, which does nothing by default.
 */
using System;
using System.Runtime.CompilerServices;

namespace Fenrevel.Install.UserInterface
{
    /// <summary>
    /// One thing the machine must have before the install: whether it is met and, for one that can
    /// be downloaded, the download and install of it. Each change raises RequirementUpdated.
    /// </summary>
    public abstract class RequirementViewModel : BindableBase
    {
        private bool _isMet;
        private bool _canDownload;
        private bool _isDownloading;
        private bool _isInstalling;
        private bool _installComplete;
        private double _progress;

        protected RequirementViewModel()
        {
            // Download is enabled only while downloading is possible and the requirement is still
            // unmet; because Update raises CanExecuteChanged, the button follows both flags.
            DownloadCommand = new DelegateCommand(Download, () => CanDownload && !IsMet);
        }

        public event EventHandler RequirementUpdated;

        public abstract string Name { get; }

        public DelegateCommand DownloadCommand { get; }

        public bool IsMet
        {
            get => _isMet;
            protected set => Update(ref _isMet, value);
        }

        public bool CanDownload
        {
            get => _canDownload;
            protected set => Update(ref _canDownload, value);
        }

        public bool IsDownloading
        {
            get => _isDownloading;
            protected set => Update(ref _isDownloading, value);
        }

        public bool IsInstalling
        {
            get => _isInstalling;
            protected set => Update(ref _isInstalling, value);
        }

        public bool InstallComplete
        {
            get => _installComplete;
            protected set => Update(ref _installComplete, value);
        }

        public double Progress
        {
            get => _progress;
            // Uses SetProperty directly, so progress changes raise PropertyChanged but no
            // RequirementUpdated and no command re-check.
            protected set => SetProperty(ref _progress, value);
        }

        protected virtual void Download()
        {
        }

        private void Update(ref bool field, bool value, [CallerMemberName] string propertyName = null)
        {
            // The result of SetProperty is ignored, so the command re-check and RequirementUpdated
            // follow every set, even one that leaves the value unchanged.
            SetProperty(ref field, value, propertyName);
            DownloadCommand?.RaiseCanExecuteChanged();
            RequirementUpdated?.Invoke(this, EventArgs.Empty);
        }
    }
}
