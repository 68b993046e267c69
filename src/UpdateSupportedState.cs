namespace SoftwareUpdateInterface
{
    /// <summary>
    /// None is the default value, so a device's support state starts as None until it is first set.
    /// </summary>
    public enum UpdateSupportedState
    {
        None,  // not known yet
        Initializing, // did not set fw update id check it or not check it
        RetrievingInformation,
        RetrievingInformationFailed,
        Validating, // check fw update id
        Supported,  // upgradeable
        NotSupported, // not upgradeable
        Forced, // non-interface device
        NotReachable
    }
}
