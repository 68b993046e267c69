/*
 * Event data carrying one integer progress value, fixed at construction.
 */
using System;

namespace SoftwareUpdateInterface
{
    public class UpdateProgressEventArgs : EventArgs
    {
        public UpdateProgressEventArgs(int progress)
        {
            Progress = progress;
        }

        public int Progress { get; private set; }
    }
}
