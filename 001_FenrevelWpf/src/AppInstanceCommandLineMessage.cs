/*
 * Passes command-line arguments received through a MarshalByRefObject proxy on to an
 * AppInstanceMessageServer, with no lease limit on its remoting lifetime.
 */
using System;

namespace Fenrevel.Wpf
{
    internal sealed class AppInstanceCommandLineMessage : MarshalByRefObject
    {
        public AppInstanceCommandLineMessage(AppInstanceMessageServer server)
        {
            Server = server;
        }

        private AppInstanceMessageServer Server { get; }

        public void Send(string[] arguments)
        {
            Server.Receive(arguments);
        }

        /// <summary>
        /// Returning null gives an infinite lease, so the remoting lifetime never expires.
        /// </summary>
        public override object InitializeLifetimeService()
        {
            return null;
        }
    }
}
