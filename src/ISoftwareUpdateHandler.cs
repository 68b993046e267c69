/*
 * Declares the contract for running a software update: load an update file, collect devices, run
 * Update, and raise start, progress and finish events. Its state is exposed through a view model
 * and an attempt count.
 */
using Utility.Types;

namespace SoftwareUpdateInterface
{
    using System;
    using DeviceLayerInterface;

    public interface ISoftwareUpdateHandler
    {
        event EventHandler UpdateStarted;

        event EventHandler UpdateFinished;

        event EventHandler<ProgressDetailsEventArgs> ProgressChanged;

        IUpdateViewModel ViewModel { get; }

        string GetAcceptedFileTypes { get; }

        bool IsUpdating { get; }

        int UpdateExecutionTryCount { get; }

        /// <summary>
        /// The cancellation token and the progress sink both default to null, so callers may omit
        /// either one.
        /// </summary>
        void Update(CancellationToken cancellationToken = null, Utility.Types.IProgress<int> progress = null);

        void LoadFromFile(string fileName);

        void AddDevice(IDevice device);

        void ClearDevices();

        bool ShowAccessLevelForm();

        bool ShowAttempt();
    }
}
