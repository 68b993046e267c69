/*
 * Holds update state for observers and relays changes through two events. ViewModelChanged covers
 * file details, validity, the device list and device support changes, and DeviceSelectionChanged
 * covers device selection toggles. AddSelectedDevice subscribes to each device's events.
 * ClearSelectedDevices unsubscribes them before emptying the list, so cleared devices stop
 * notifying this model. UpdateParts, BroadCastNode and NumberOfAttempts are plain properties that
 * raise nothing.
 */
using System;
using System.Collections.Generic;
using NetworkLayout;

namespace SoftwareUpdateInterface
{
    public class UpdateViewModel : IUpdateViewModel
    {
        public event EventHandler ViewModelChanged;
        public event EventHandler DeviceSelectionChanged;

        private Dictionary<string, string> _updateFileDetails;
        private bool _updateValid;
        private readonly List<IUpdateDevice> _devices = new List<IUpdateDevice>();

        public UpdateViewModel()
        {
            _updateFileDetails = new Dictionary<string, string>();
            _updateValid = false;
        }

        public Dictionary<string, string> UpdateFileDetails
        {
            get
            {
                return _updateFileDetails;
            }
            set
            {
                // Compares by reference, so editing the current dictionary in place raises no
                // event; only assigning a different instance does.
                if (_updateFileDetails != value)
                {
                    _updateFileDetails = value;
                    InvokeViewModelChanged();
                }
            }
        }

        public bool UpdateValid
        {
            get
            {
                return _updateValid;
            }
            set
            {
                if (_updateValid != value)
                {
                    _updateValid = value;
                    InvokeViewModelChanged();
                }
            }
        }

        public Dictionary<int, string> UpdateParts { get; set; }

        public NetworkNode BroadCastNode { get; set; }

        public IEnumerable<IUpdateDevice> Devices
        {
            get
            {
                // Returns the live list itself, so callers see later additions while holding it
                // only as IEnumerable.
                return _devices;
            }
        }

        public int NumberOfAttempts { get; set; }

        public void AddSelectedDevice(IUpdateDevice dev)
        {
            // A device added twice appears twice and gets two handler registrations, so each of
            // its events is relayed twice.
            _devices.Add(dev);

            // to listen to changes of device upgradable state
            dev.SupportedStateChanged += OnDeviceSupportedStateChanged;
            dev.SelectedChanged += OnDeviceSelectedChanged;
            InvokeViewModelChanged();
        }

        public void ClearSelectedDevices()
        {
            // Unsubscribing once per list entry removes one registration per add, duplicates
            // included, before the list is emptied.
            foreach (IUpdateDevice d in _devices)
            {
                d.SupportedStateChanged -= OnDeviceSupportedStateChanged;
                d.SelectedChanged -= OnDeviceSelectedChanged;
            }
            _devices.Clear();
            InvokeViewModelChanged();
        }

        private void OnDeviceSupportedStateChanged(object sender, EventArgs eventArgs)
        {
            InvokeViewModelChanged();
        }

        private void OnDeviceSelectedChanged(object sender, EventArgs args)
        {
            InvokeDeviceSelectionChanged();
        }

        private void InvokeViewModelChanged()
        {
            ViewModelChanged?.Invoke(this, new EventArgs());
        }

        private void InvokeDeviceSelectionChanged()
        {
            DeviceSelectionChanged?.Invoke(this, new EventArgs());
        }
    }
}
