/*
 * Carries the error text raised by the communicator's Error event and the Message record exchanged
 * with the script as one JSON object per line.
 */
namespace Fenrevel.SignaLink
{
    using System;

    public class SnapErrorEventArgs : EventArgs
    {
        public string ErrorMessage;
        public SnapErrorEventArgs(string errorMessage)
        {
            this.ErrorMessage = errorMessage;
        }
    }
    public class Message
    {
        public MessageType Type { get; set; }
        public string Data { get; set; }
        public string Address { get; set; }
    }
}
