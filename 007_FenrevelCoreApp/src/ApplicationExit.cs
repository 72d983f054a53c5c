/*
 * Exit contract with a cleanup event, plus one shared implementation whose Exit does nothing.
 * Nothing in that class raises Cleanup.
 */
using System;

namespace Fenrevel.Core.App
{
    public interface IApplicationExit
    {
        event EventHandler? Cleanup;

        void Exit();
    }

    public sealed class ApplicationExit : IApplicationExit
    {
        private static readonly ApplicationExit _instance;

        static ApplicationExit()
        {
            _instance = new ApplicationExit();
        }

        private ApplicationExit()
        {
        }

        public event EventHandler? Cleanup;

        /// <summary>
        /// Every caller gets the same instance, which the static constructor creates once.
        /// </summary>
        public static IApplicationExit DoNothing => _instance;

        public void Exit()
        { }
    }
}
