/*
 * Requirement for the WebView 2 Runtime. It is met when a non-empty "pv" value is found under the
 * per-machine or the per-user registry key; otherwise it can be downloaded from the fixed link.
 */
using Microsoft.Win32;

namespace Fenrevel.Install.UserInterface
{
    public sealed class WebView2RuntimeRequirement : DownloadableRequirementViewModel
    {
        public WebView2RuntimeRequirement(ResourceManager resourceManager) : base(resourceManager)
        {
            DownloadLink = @"https://go.microsoft.com/fwlink/p/?LinkId=2124703";
            FileName = "MicrosoftEdgeWebView2Setup.exe";
            // Checked at construction, so the requirements page shows the current state before any
            // download.
            UpdateMet();
        }

        public override string Name { get; } = "WebView 2 Runtime";

        protected override void UpdateMet()
        {
            // The per-machine key is checked first; a missing key or an empty value falls through
            // to the per-user key.
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\WOW6432Node\Microsoft\EdgeUpdate\Clients\{F3017226-FE2A-4295-8BDF-00C3A9A7E4C5}"))
            {
                if (!string.IsNullOrEmpty((string)key?.GetValue("pv")))
                {
                    IsMet = true;
                    return;
                }
            }

            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\EdgeUpdate\Clients\{F3017226-FE2A-4295-8BDF-00C3A9A7E4C5}"))
            {
                if (!string.IsNullOrEmpty((string)key?.GetValue("pv")))
                {
                    IsMet = true;
                    return;
                }
            }

            IsMet = false;
        }
    }
}
