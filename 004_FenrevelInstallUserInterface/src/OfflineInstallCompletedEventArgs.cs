/*
 * Result of applying an offline license: a success flag and an error message for the failure case.
 */
using System;

namespace Fenrevel.Install.UserInterface
{
    public sealed class OfflineInstallCompletedEventArgs : EventArgs
    {
        public OfflineInstallCompletedEventArgs(bool success, string error)
        {
            Success = success;
            Error = error;
        }

        public bool Success { get; }
        public string Error { get; }
    }
}
