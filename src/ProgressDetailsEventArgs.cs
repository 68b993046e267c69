/*
 * Event data for ProgressChanged that reports which update part is active, which HandlerState step
 * it is in and that step's progress value. All three are set only in the constructor.
 */
using System;

namespace SoftwareUpdateInterface
{
    public class ProgressDetailsEventArgs : EventArgs
    {
        public ProgressDetailsEventArgs(int partId, HandlerState partState, int stateProgress)
        {
            CurrentUpdatePartId = partId;
            CurrentPartState = partState;
            StateProgress = stateProgress;
        }

        public int CurrentUpdatePartId { get; private set; }
        public HandlerState CurrentPartState { get; private set; }
        public int StateProgress { get; private set; }
    }
}
