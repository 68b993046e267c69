/*
 * Holds three information flags. A new instance sets only DeviceFirmwareUpdateId to true, which is
 * the list each UpdateDeviceBase starts with.
 */
namespace SoftwareUpdateInterface
{
    public class UpdateDeviceInformation
    {
        public UpdateDeviceInformation()
        {
            // default list
            DeviceInformation = false;
            DeviceUpdateState = false;
            DeviceFirmwareUpdateId = true;
        }

        public bool DeviceInformation { get; set; }
        public bool DeviceUpdateState { get; set; }
        public bool DeviceFirmwareUpdateId { get; set; }
    }
}
