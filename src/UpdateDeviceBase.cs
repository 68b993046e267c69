/*
 * Base implementation of an update device. It stores identity, state and result fields and turns
 * changes of selection, update state and support state into events. Subclasses supply only
 * Initialized. Selected and UpdateState raise their events only when the value actually differs.
 * SupportedState raises on every assignment, even of the same value, so subscribers such as
 * UpdateViewModel are notified each time it is set.
 */
using System;
using DeviceLayerInterface;

namespace SoftwareUpdateInterface
{
    public abstract class UpdateDeviceBase : IUpdateDevice
    {
        public event EventHandler UpdateStateChanged;
        public event EventHandler SupportedStateChanged;
        public event EventHandler SelectedChanged;

        private UpdateSupportedState _supportedState;
        private UpdateProcessState _state;
        private bool _selected;

        public abstract bool Initialized { get; }

        /// <summary>
        /// Starts as an empty array rather than null, so its length can be read before any code is
        /// assigned.
        /// </summary>
        public byte[] ManufCode { get; set; } = new byte[0];

        protected UpdateDeviceBase(IDevice dev)
        {
            Device = dev;
            // Mode starts at zero, and RetrievedInformation starts with only the firmware update
            // id flag set.
            CurrentRunningUpdateMode = 0;
            RetrievedInformation = new UpdateDeviceInformation();
        }

        public IDevice Device { get; private set; }

        public byte DeviceType { get; set; }

        public byte FamilyType { get; set; }

        public byte SubFamilyType { get; set; }

        public UpdateSupportedState SupportedState
        {
            get
            {
                return _supportedState;
            }

            set
            {
                _supportedState = value;
                InvokeSupportedStateChanged();
            }
        }

        public bool Selected
        {
            get
            {
                return _selected;
            }
            set
            {
                if (_selected != value)
                {
                    _selected = value;
                    InvokeSelectedChanged();
                }
            }
        }

        public int CurrentRunningUpdateMode { get; set; }

        public int CurrentFlashNumber { get; set; }

        /// <summary>
        /// CurrentFirmwareUpdateId, FailedPacketIds and UpdateParams get no default and stay null
        /// until assigned, unlike ManufCode.
        /// </summary>
        public byte[] CurrentFirmwareUpdateId { get; set; }

        public UpdateProcessState UpdateState
        {
            get
            {
                return _state;
            }
            set
            {
                if (_state != value)
                {
                    _state = value;
                    InvokeUpdateStateChanged();
                }
            }
        }

        public UpdateDeviceInformation RetrievedInformation { get; set; }

        public bool DeviceFailed { get; set; }

        public byte[] FailedPacketIds { get; set; }

        public UpdateParameters UpdateParams { get; set; }

        public UpdateProcessFailureReason UpdateProcessFailureReason { get; set; }

        private void InvokeUpdateStateChanged()
        {
            // Each event gets a fresh EventArgs and is skipped when nothing is subscribed.
            UpdateStateChanged?.Invoke(this, new EventArgs());
        }

        private void InvokeSupportedStateChanged()
        {
            SupportedStateChanged?.Invoke(this, new EventArgs());
        }

        private void InvokeSelectedChanged()
        {
            SelectedChanged?.Invoke(this, new EventArgs());
        }
    }
}
