using System;

namespace Fenrevel.Wpf
{
    /// <summary>
    /// Receives in the first instance the command line of a later launch, through
    /// AppInstanceCommandLineMessage.
    /// </summary>
    internal sealed class AppInstanceMessageServer
    {
        public event EventHandler<string[]> MessageReceived;

        public void Receive(string[] arguments)
        {
            MessageReceived?.Invoke(this, arguments);
        }
    }
}
