/*
 * Tests that the view model counts a change when a device is added and follows that device's
 * support and selection changes until the list is cleared. It also checks that file details and
 * validity raise only when their values change.
 */
using System.Collections.Generic;
using Xunit;

namespace SoftwareUpdateInterface.Tests
{
    public class UpdateViewModelTests
    {
        [Fact]
        public void AddedDeviceIsFollowedUntilCleared()
        {
            var viewModel = new UpdateViewModel();
            var device = new TestDevice();
            int changes = 0, selections = 0;
            viewModel.ViewModelChanged += (s, e) => changes++;
            viewModel.DeviceSelectionChanged += (s, e) => selections++;

            viewModel.AddSelectedDevice(device);
            Assert.Same(device, Assert.Single(viewModel.Devices));
            Assert.Equal(1, changes);

            device.SupportedState = UpdateSupportedState.Supported;
            device.Selected = true;
            // Between them, the two device changes add one view model change and one selection
            // change.
            Assert.Equal(2, changes);
            Assert.Equal(1, selections);

            viewModel.ClearSelectedDevices();
            Assert.Empty(viewModel.Devices);
            Assert.Equal(3, changes);

            // After clearing, the view model no longer listens to the device, so these changes
            // leave both counts where they were.
            device.SupportedState = UpdateSupportedState.NotSupported;
            device.Selected = false;
            Assert.Equal(3, changes);
            Assert.Equal(1, selections);
        }

        [Fact]
        public void FileDetailsAndValidityRaiseOnlyOnChange()
        {
            var viewModel = new UpdateViewModel();
            int changes = 0;
            viewModel.ViewModelChanged += (s, e) => changes++;

            viewModel.UpdateValid = false;
            // Setting UpdateValid to false on a new view model and assigning the same dictionary
            // back both count as no change.
            viewModel.UpdateFileDetails = viewModel.UpdateFileDetails;
            Assert.Equal(0, changes);

            viewModel.UpdateValid = true;
            viewModel.UpdateFileDetails = new Dictionary<string, string>();
            Assert.Equal(2, changes);
        }
    }
}
