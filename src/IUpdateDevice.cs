/*
 * Describes one device taking part in an update. It carries identity bytes, support and selection
 * state, the running mode and flash number, per-device transfer parameters, and the failure
 * result, and it raises events when update state, support state or selection changes.
 */
using DeviceLayerInterface;

namespace SoftwareUpdateInterface
{
    using System;

    public interface IUpdateDevice
    {
        event EventHandler UpdateStateChanged;
        event EventHandler SupportedStateChanged;
        event EventHandler SelectedChanged;

        IDevice Device { get; }
        byte[] ManufCode { get; set; }
        byte DeviceType { get; set; }
        byte FamilyType { get; set; }
        byte SubFamilyType { get; set; }
        UpdateSupportedState SupportedState { get; set; }
        bool Initialized { get; }
        bool Selected { get; set; }
        int CurrentRunningUpdateMode { get; set; }
        int CurrentFlashNumber { get; set; }
        byte[] CurrentFirmwareUpdateId { get; set; }

        UpdateProcessState UpdateState { get; set; }

        /// <summary>
        /// The UpdateDeviceInformation defaults, applied by UpdateDeviceBase, set only the firmware
        /// update id flag to true.
        /// </summary>
        UpdateDeviceInformation RetrievedInformation { get; set; }

        bool DeviceFailed { get; set; }

        byte[] FailedPacketIds { get; set; }

        UpdateParameters UpdateParams { get; set; }

        UpdateProcessFailureReason UpdateProcessFailureReason { get; set; }
    }
}
