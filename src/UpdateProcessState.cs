namespace SoftwareUpdateInterface
{
    /// <summary>
    /// None is the default value, so a new device starts with no update state.
    /// </summary>
    public enum UpdateProcessState
    {
        None,       // Software Update not yet started or known
        Updating,   // Software update is running
        Finished,   // Software update has been successfully finished (all devices in required SW version)
        Aborted     // Software update has been aborted
    }
}
