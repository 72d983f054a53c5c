/*
 * Runs a command chain for one device at a time: it sets the device and points the chain's address
 * at it before executing. A request that arrives while a run is in progress is held until that run
 * ends.
 */
using System;
using Fenrevel.SignaLink;

namespace Fenrevel.Wss.SetupTool.ViewModels
{
    internal class DeviceCommandChain<T> : CommandChain where T : BaseDevice
    {
        public T Device { get; set; } = null;
        public DeviceCommandChain(PythonCommunicator communicator, Action<bool> onComplete) : 
            base(communicator, onComplete) { }

        public void ExecuteChainForDevice(T device)
        {
            if (IsExecuting)
            {
                // Queue for when the currently running command set is finished.
                _onReady = () =>
                {
                    Device = device;
                    SetAddress(Device.Address.Value);
                    ExecuteChain();
                };
            }
            else
            {
                // Execute immediately.
                Device = device;
                SetAddress(Device.Address.Value);
                ExecuteChain();
            }
        }
    }
}
