/*
 * Constructing an instance subscribes it to the app domain's unhandled exception event. Each such
 * exception is logged, and then Exit is called on the supplied exit object.
 */
using System;

namespace Fenrevel.Core.App
{
    public sealed class UncaughtException
    {
        private readonly IApplicationExit _exiter;

        public UncaughtException(IApplicationExit exiter)
        {
            _exiter = exiter;
            AppDomain.CurrentDomain.UnhandledException += CatchUnhandledException;
        }

        public void CatchUnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            TaskExceptionLogger.Log(e.ExceptionObject as Exception);
            _exiter.Exit();
        }
    }
}
