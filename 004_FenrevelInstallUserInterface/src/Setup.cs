/*
 * Installer session that sends the base class's UI-thread callbacks through InUiThread. The action
 * runs at once on the WPF dispatcher thread; from any other thread it is queued, and the caller
 * does not wait for it to run.
 */
using System;
using System.Windows;
using System.Windows.Threading;
using WixSharp.UI;

namespace Fenrevel.Install.UserInterface
{
    // ReSharper disable once UnusedMember.Global
    internal class Setup : GenericSetup
    {
        public Setup(string msiFile, bool enableLoging = true) : base(msiFile, enableLoging)
        {
            base.InUiThread = InUiThread;
        }

        public void InUiThread(Action action)
        {
            if (Application.Current?.Dispatcher?.CheckAccess() == true)
            {
                action();
            }
            else
            {
                Application.Current.Dispatcher.BeginInvoke(DispatcherPriority.Normal, action);
            }
        }
    }
}
