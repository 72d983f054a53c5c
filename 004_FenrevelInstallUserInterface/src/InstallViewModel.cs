/*
 * Drives the installer wizard through an ordered list of pages. It tracks CurrentPage and exposes
 * Next, Previous and Cancel commands, whose availability comes from the current page. Whenever any
 * page raises PageUpdated, it copies the current page's ShowControls, SetupComplete and
 * LaunchApplicationOnClose. Setting CurrentPage to a different page calls Initialize on it. Once
 * SetupComplete is true, Next no longer moves forward: it may launch the installed application and
 * then shuts the application down.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows;
using Fenrevel.Install.UserInterface;
using Fenrevel.Localization;
using WixSharp;

namespace Fenrevel.Install.UserInterface
{
    public sealed class InstallViewModel : BindableBase
    {
        private string _version;
        private bool _showControls;
        private bool _setupComplete;
        private PageViewModel _currentPage;

        public InstallViewModel(IList<PageViewModel> pages, string launchApplication)
        {
            // The Generic option formats the title with an empty string; any other option puts the
            // OEM value into the title.
            Title = OemProvider.Current == OemOption.Generic ? Resources.Placeholder0_Installer.FormatCurrentCulture(string.Empty) : Resources.Placeholder0_Installer.FormatCurrentCulture(OemProvider.Current);
            // Pack URI to the embedded .ico named after the current OEM value.
            IconPath = $"pack://application:,,,/Fenrevel.Install.UserInterface;component/Resources/{OemProvider.Current}.ico";
            Version = ApplicationProvider.Current.GetAppVersion().ToString();
            LaunchApplicationPath = launchApplication;
            
            Pages = pages;

            // Previous stays disabled on the first page even when that page allows moving back.
            PreviousCommand = new DelegateCommand(Previous, () => CurrentPage?.CanMoveBack == true && Pages.IndexOf(CurrentPage) != 0);
            NextCommand = new DelegateCommand(Next, () => CurrentPage?.CanMoveForward == true);
            CancelCommand = new DelegateCommand(() => CurrentPage?.Cancel(), () => CurrentPage?.CanCancel == true);

            foreach (var page in Pages)
            {
                // The handler reads CurrentPage, not the sender, so an update from a page that is
                // not shown still refreshes state from the one that is.
                page.PageUpdated += (_, _) =>
                {
                    ShowControls = CurrentPage.ShowControls;
                    SetupComplete = CurrentPage.SetupComplete;
                    LaunchApplicationOnClose = CurrentPage.LaunchApplicationOnClose;
                    RaiseCanExecuteChanged();
                };
                page.ApplicationExited += (_, _) => Application.Current.Shutdown();
            }

            // Pages[0] throws on an empty list; setting through the property also calls Initialize
            // on the first page.
            CurrentPage = Pages[0];

            // No PageUpdated has run yet, so ShowControls is copied once here; SetupComplete and
            // LaunchApplicationOnClose stay false until the first update.
            ShowControls = CurrentPage.ShowControls;
        }

        private string LaunchApplicationPath { get; }
        private bool LaunchApplicationOnClose { get; set; }

        public IList<PageViewModel> Pages { get; }
        public DelegateCommand NextCommand { get; }
        public DelegateCommand PreviousCommand { get; }
        public DelegateCommand CancelCommand { get; }
        public string Title { get; }
        public string IconPath { get; }
        public string Version
        {
            get => _version;
            set => SetProperty(ref _version, value);
        }

        public bool ShowControls
        {
            get => _showControls;
            set => SetProperty(ref _showControls, value);
        }

        public bool SetupComplete
        {
            get => _setupComplete;
            set => SetProperty(ref _setupComplete, value);
        }

        public PageViewModel CurrentPage
        {
            get => _currentPage;
            set
            {
                // Initialize runs only when SetProperty reports a change, so setting the same page
                // again does not re-initialize it.
                if (SetProperty(ref _currentPage, value)) CurrentPage.Initialize();
                RaiseCanExecuteChanged();
            }
        }

        private void RaiseCanExecuteChanged()
        {
            PreviousCommand.RaiseCanExecuteChanged();
            NextCommand.RaiseCanExecuteChanged();
            CancelCommand.RaiseCanExecuteChanged();
        }

        private void Previous()
        {
            var index = Pages.IndexOf(CurrentPage);
            // The command's CanExecute condition is checked again here, because Execute can be
            // called without it.
            if (index != 0 && CurrentPage.CanMoveBack)
                CurrentPage = Pages[index - 1];
        }

        private void Next()
        {
            if (SetupComplete)
            {
                // Environment variables in the path are expanded first, e.g. a path starting with
                // %ProgramFiles%; the application is started through explorer.exe only when the
                // expanded file exists.
                if (LaunchApplicationOnClose && !string.IsNullOrEmpty(LaunchApplicationPath) && File.Exists(Environment.ExpandEnvironmentVariables(LaunchApplicationPath)))
                {
                    Process.Start("explorer.exe", Environment.ExpandEnvironmentVariables(LaunchApplicationPath));
                }

                Application.Current.Shutdown();
                return;
            }

            var index = Pages.IndexOf(CurrentPage);
            // On the last page Next does nothing, unless SetupComplete is true, which is handled
            // above.
            if (index != Pages.Count - 1 && CurrentPage.CanMoveForward)
                CurrentPage = Pages[index + 1];
        }
    }
}
