/*
 * Builds an update view model and writes to the console for each of its two events. It then adds
 * two update devices, changes one device's selection and the other's support state, and clears
 * them. Next it loads firmware file details, marks the update valid and prints those details along
 * with two of the library's texts. The console output shows which view model events each step
 * raises.
 */
using System;
using System.Collections.Generic;
using DeviceLayerInterface;
using SoftwareUpdateInterface;

namespace Example
{
    /// <summary>
    /// A device of the device layer; the IDevice type comes from the stand-in in stubs/.
    /// </summary>
    internal class NetworkDevice : IDevice
    {
    }

    /// <summary>
    /// A caller's own update device: UpdateDeviceBase with its abstract member filled.
    /// </summary>
    internal class ExampleUpdateDevice : UpdateDeviceBase
    {
        /// <summary>
        /// Does nothing beyond handing the device-layer device to the base constructor.
        /// </summary>
        public ExampleUpdateDevice(IDevice dev)
            : base(dev)
        {
        }

        /// <summary>
        /// Fills the abstract member of UpdateDeviceBase; returning a constant true reports the
        /// device as ready without any setup.
        /// </summary>
        public override bool Initialized => true;
    }

    public static class Program
    {
        public static void Main()
        {
            var viewModel = new UpdateViewModel();
            viewModel.ViewModelChanged += (s, e) => Console.WriteLine("ViewModelChanged");
            viewModel.DeviceSelectionChanged += (s, e) => Console.WriteLine("DeviceSelectionChanged");

            var first = new ExampleUpdateDevice(new NetworkDevice());
            var second = new ExampleUpdateDevice(new NetworkDevice());
            Console.WriteLine("Adding two devices");
            viewModel.AddSelectedDevice(first);
            viewModel.AddSelectedDevice(second);

            Console.WriteLine("Selecting the first device");
            // Set on the device itself, not on the view model, so any event printed here comes
            // from the view model following the added device.
            first.Selected = true;
            Console.WriteLine("Marking the second device as not supported");
            second.SupportedState = UpdateSupportedState.NotSupported;

            Console.WriteLine("Clearing the devices");
            // After clearing, the view model stops following these devices, so later changes to
            // them would print nothing.
            viewModel.ClearSelectedDevices();

            Console.WriteLine("Loading the update file's details");
            viewModel.UpdateFileDetails = new Dictionary<string, string>
            {
                { SoftwareUpdateStrings.DisplayableFirmwareVersion, "2.4.1" },
                { SoftwareUpdateStrings.DisplayableFirmwareDate, "2026-11-30" },
            };
            viewModel.UpdateValid = true;
            foreach (KeyValuePair<string, string> detail in viewModel.UpdateFileDetails)
            {
                // Key and value are joined with no separator between them.
                Console.WriteLine(detail.Key + detail.Value);
            }

            Console.WriteLine(SoftwareUpdateStrings.VerifySoftware);
            // NrOfPagesWritten is a format text that takes the written and total page counts, here
            // 3 and 10.
            Console.WriteLine(string.Format(SoftwareUpdateStrings.NrOfPagesWritten, 3, 10));
        }
    }
}
