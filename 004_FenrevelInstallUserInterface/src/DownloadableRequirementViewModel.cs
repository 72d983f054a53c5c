/*
 * Base for requirements that fetch an installer over HTTPS and then run it. Download turns off
 * further downloads, changes the process-wide TLS settings and reads the file's bytes
 * asynchronously through WebClient. Those bytes are saved through the shared ResourceManager under
 * FileName, and the saved file is started as a process. When that process exits, the UI thread
 * marks the install complete and the subclass re-checks IsMet in UpdateMet. Subclasses set
 * FileName and DownloadLink, which Download reads.
 */
using Fenrevel.Install.UserInterface;
using System;
using System.Diagnostics;
using System.Net;
using System.Windows;

namespace Fenrevel.Install.UserInterface
{
    public abstract class DownloadableRequirementViewModel : RequirementViewModel
    {
        protected DownloadableRequirementViewModel(ResourceManager resourceManager) : base()
        {
            ResourceManager = resourceManager;
            CanDownload = true;
        }

        protected ResourceManager ResourceManager { get; }
        protected string FileName { get; set; }
        protected string DownloadLink { get; set; }

        /// <summary>
        /// Subclasses re-evaluate IsMet here; besides any calls they make, this class calls it once
        /// the installer process has exited.
        /// </summary>
        protected abstract void UpdateMet();

        protected override void Download()
        {
            CanDownload = false;
            IsDownloading = true;

            SetEndpointSecurityLevels();

            using (var webClient = new WebClient())
            {
                webClient.DownloadProgressChanged += (_, e) =>
                {
                    if (e.TotalBytesToReceive > 0)
                    {
                        // Example: 512 of 2048 bytes gives 25. When the server reports no length,
                        // the total is not positive and Progress is left unchanged.
                        Progress = (double)e.BytesReceived / e.TotalBytesToReceive * 100;
                    }
                };
                webClient.DownloadDataCompleted += (_, e) =>
                {
                    IsDownloading = false;
                    // A failed or cancelled download has no result: nothing is installed, and it
                    // can be tried again.
                    if (e.Error != null || e.Cancelled)
                    {
                        CanDownload = true;
                        return;
                    }
                    // SaveFile writes the bytes into the temporary resource folder, replacing any
                    // file of the same name, and returns the path that Install runs.
                    Install(ResourceManager.SaveFile(FileName, e.Result));
                };
                webClient.DownloadDataAsync(new Uri(DownloadLink));
            }
        }

        private void Install(string filePath)
        {
            IsInstalling = true;

            if (!System.IO.File.Exists(filePath))
            {
                return;
            }

            var installProcess = new Process();
            installProcess.EnableRaisingEvents = true;
            installProcess.StartInfo.FileName = filePath;
            // Exited is raised off the UI thread, so the state changes and the process disposal
            // are sent to the dispatcher; InstallComplete is set whatever the exit code, and
            // UpdateMet decides whether the requirement is now met.
            installProcess.Exited += (sender, args) => Application.Current.Dispatcher.Invoke(() =>
            {
                IsInstalling = false;
                InstallComplete = true;
                UpdateMet();
                installProcess.Dispose();
            });
            installProcess.Start();
        }

        private static void SetEndpointSecurityLevels()
        {
            // This changes the process-wide ServicePointManager setting, which clears SSL 3.0, TLS
            // 1.0 and TLS 1.1 and adds TLS 1.2 for every later connection in the process, not only
            // this download.
            ServicePointManager.SecurityProtocol &= ~SecurityProtocolType.Ssl3;
            ServicePointManager.SecurityProtocol &= ~SecurityProtocolType.Tls;
            ServicePointManager.SecurityProtocol &= ~SecurityProtocolType.Tls11;
            ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls12;
        }
    }
}
