/*
 * Keeps a flat device collection in step with each receiver's PairedDevices list, placing a
 * receiver's paired devices directly after it in the same order. Adding a paired device first
 * removes any entry with the same title. It then reuses an unpaired GenericDevice with the same
 * address, taking it out of its old place, or creates a new one, and inserts it into both lists.
 * Each change to the flat collection goes through the WPF dispatcher.
 */
using System;
using System.Linq;
using System.Collections.ObjectModel;
using System.Windows;
using System.Collections.Generic;
using lib = global::Fenrevel.SignaLink;
using System.Windows.Threading;
using Fenrevel.Wss.SetupTool.Features.Shared;

namespace Fenrevel.Wss.SetupTool.ViewModels
{
    sealed class TreeHelper
    {
        private ObservableCollection<BaseDevice> _devices;
        private lib.PythonCommunicator _communicator;
        private IWindowService _windowService;
        private lib.CommandChain _chain;

        public TreeHelper(lib.PythonCommunicator comm, IWindowService windowService, ObservableCollection<BaseDevice> devices, lib.CommandChain chain)
        {
            this._devices = devices;
            this._communicator = comm;
            this._windowService = windowService;
            this._chain = chain;
        }
        
        public void AddPairedDevice(ReceiverDevice dev, string address, string title, int index, string model = null)
        {
            // If the same address and title pair is already present, the call does nothing.
            if (dev.PairedDevices.Any((GenericDevice d) => d.Address.Value.Equals(address) && d.PairedTitle.Equals(title)))
            {
                return;
            }
        
            // A different device under the same title is removed first, so each title appears once
            // per receiver.
            if (dev.PairedDevices.Any(d => d.PairedTitle.Equals(title)))
            {
                this.RemovePairedDeviceByTitle(dev, title);
            }
        
            BaseDevice toAdd = this.GetDevice(address);
            // Read after GetDevice and the title removal, because both can remove items from the
            // flat list and shift the receiver's position.
            int recIndex = this._devices.IndexOf(dev);
        
            toAdd.IsPaired = true;
            toAdd.PairedTitle = title;
            toAdd.Channel.SetValueInternal(dev.Channel.Value);
            // A model already known for a reused device is kept; the passed model only fills an
            // empty one.
            if (toAdd.Model.Value.IsNullOrEmpty())
            {
                toAdd.Model.SetValueInternal(model);
            }
            // The cast holds because GetDevice returns only GenericDevice instances.
            dev.PairedDevices.Insert(index, (GenericDevice)toAdd);
            toAdd.ConfigureEditableProperties(dev.MaintenanceMode);
            toAdd.IsResponding = false;
            Application.Current.Dispatcher.Invoke(delegate ()
            {
                // The paired-list index maps to flat positions after the receiver: with the
                // receiver at 3, index 0 goes to 4 and index 2 goes to 6.
                this._devices.Insert(recIndex + (index + 1), toAdd);
            });
        }
        
        public void RemovePairedDevice(ReceiverDevice dev, string address)
        {
            // Only the first device with a matching address is removed; with no match, both lists
            // stay unchanged.
            GenericDevice toRemove = dev.PairedDevices.Where(d => d.Address.Value.Equals(address)).FirstOrDefault<GenericDevice>();
            if (toRemove != null)
            {
                dev.PairedDevices.Remove(toRemove);
                Application.Current.Dispatcher.Invoke<bool>(() => _devices.Remove(toRemove));
            }
        }
        
        public void RemovePairedDeviceByTitle(ReceiverDevice dev, string title)
        {
            GenericDevice toRemove = dev.PairedDevices.Where(d => d.PairedTitle.Equals(title)).FirstOrDefault<GenericDevice>();
            if (toRemove != null)
            {
                dev.PairedDevices.Remove(toRemove);
                Application.Current.Dispatcher.Invoke<bool>(() => _devices.Remove(toRemove));
            }
        }
                
        private BaseDevice GetDevice(string address)
        {
            // Only unpaired GenericDevice entries are reused, so a device already paired to a
            // receiver is not taken over.
            BaseDevice existing = this._devices.Where(d => d.Address.Value.Equals(address) && d.IsPaired == false && d is GenericDevice ).FirstOrDefault();
            if (existing == null)
            {
                // A new device starts as not responding and reads through the shared command
                // chain.
                existing = new GenericDevice(this._communicator, this._windowService);
                existing.Address.Value = address;
                existing.IsResponding = false;
                existing.ReadCommandChain = this._chain;
            }
            else
            {
                // The reused device leaves its current flat position; AddPairedDevice reinserts it
                // under the receiver.
                Application.Current.Dispatcher.Invoke<bool>(() => _devices.Remove(existing));
            }
            return existing;
        }
    }
}
