/*
 * Names the step an update part is in, reported through ProgressDetailsEventArgs with a progress
 * value.
 */
namespace SoftwareUpdateInterface
{
    public enum HandlerState
    {
        None,
        Restarting,
        VerifyRestart,
        WritePages,
        VerifyPages,
        VerifyVersion,
        Finished,
        TransferFile,
        TransferPackets,
        VerifyPackets,
        SwitchToNewImage
    }
}
