/*
 * Carries an online verification result and, at construction, derives an error message from it.
 */
using System;

namespace Fenrevel.Install.UserInterface
{
    public sealed class OnlineVerificationCompletedEventArgs : EventArgs
    {
        public OnlineVerificationCompletedEventArgs(OnlineVerificationResult result)
        {
            Result = result;
            Error = GetErrorFromResult();
        }

        public string Error { get; }
        public OnlineVerificationResult Result { get; }

        private string GetErrorFromResult()
        {
            switch (Result)
            {
                case OnlineVerificationResult.FailedCommunicatingWithFenrevelLink:
                    return "Could not communicate with FenrevelLink.";
                case OnlineVerificationResult.FailedVersionNotAllowed:
                    return "Version not allowed on license.";
                // Any other result, Succcess included, gives null, and the page stores that null
                // as its VerificationError.
                default:
                    return null;
            }
        }
    }
}
