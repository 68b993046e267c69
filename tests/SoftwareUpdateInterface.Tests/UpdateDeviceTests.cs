/*
 * Checks the defaults of a freshly built update device and which of its change events fire when a
 * property is set twice to the same value.
 */
using DeviceLayerInterface;
using Xunit;

namespace SoftwareUpdateInterface.Tests
{
    /// <summary>
    /// A device as a caller writes one: UpdateDeviceBase with its abstract member filled.
    /// </summary>
    internal class TestDevice : UpdateDeviceBase
    {
        /// <summary>
        /// The device-layer device is optional, so tests can build one with null.
        /// </summary>
        public TestDevice(IDevice dev = null)
            : base(dev)
        {
        }

        public override bool Initialized => true;
    }

    public class UpdateDeviceTests
    {
        [Fact]
        public void NewDeviceAsksForTheUpdateIdAndRaisesStateAndSelectionOnlyOnChange()
        {
            IUpdateDevice device = new TestDevice();
            Assert.Empty(device.ManufCode);
            Assert.Equal(0, device.CurrentRunningUpdateMode);
            // On a new device only the firmware update id is marked as wanted; device information
            // and update state are not.
            Assert.False(device.RetrievedInformation.DeviceInformation);
            Assert.False(device.RetrievedInformation.DeviceUpdateState);
            Assert.True(device.RetrievedInformation.DeviceFirmwareUpdateId);

            int updateStates = 0, selections = 0, supports = 0;
            device.UpdateStateChanged += (s, e) => updateStates++;
            device.SelectedChanged += (s, e) => selections++;
            device.SupportedStateChanged += (s, e) => supports++;

            // Each property is set twice to the same value: state and selection should raise once,
            // while supported state should raise on every set.
            device.UpdateState = UpdateProcessState.Updating;
            device.UpdateState = UpdateProcessState.Updating;
            device.Selected = true;
            device.Selected = true;
            device.SupportedState = UpdateSupportedState.Supported;
            device.SupportedState = UpdateSupportedState.Supported;

            Assert.Equal(1, updateStates);
            Assert.Equal(1, selections);
            // Two, not one: SupportedStateChanged fires even when the value stays the same.
            Assert.Equal(2, supports);
            Assert.Equal(UpdateProcessState.Updating, device.UpdateState);
            Assert.True(device.Selected);
        }
    }
}
