/*
 * Declares the shared update state: file details, validity, update parts, the device list and
 * attempt count. It has one event for general changes and a separate one for device selection
 * changes.
 */
using System;
using System.Collections.Generic;
using NetworkLayout;

namespace SoftwareUpdateInterface
{
    public interface IUpdateViewModel
    {
        event EventHandler ViewModelChanged;
        event EventHandler DeviceSelectionChanged;

        Dictionary<string, string> UpdateFileDetails { get; set; }
        bool UpdateValid { get; set; }
        Dictionary<int, string> UpdateParts { get; set; }
        IEnumerable<IUpdateDevice> Devices { get; }
        NetworkNode BroadCastNode { get; set; }
        int NumberOfAttempts { get; set; }

        void AddSelectedDevice(IUpdateDevice dev);
        void ClearSelectedDevices();
    }
}
