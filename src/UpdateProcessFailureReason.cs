namespace SoftwareUpdateInterface
{
    /// <summary>
    /// Values are grouped in blocks by stage: verify from 10, transfer file from 21, transfer
    /// packet from 31, switch image from 41.
    /// </summary>
    public enum UpdateProcessFailureReason
    {
        Unknown = -2, // Failed due to unknown error
        /// <summary>
        /// Implicit numbering makes this -1, None 0 and FlashIoFailure 1, so inserting a member
        /// here renumbers them.
        /// </summary>
        NotSupported, // Failed due to the fact that it was not supported

        None, // No error, or rather: none known yet

        // General Error Code
        FlashIoFailure,

        // Verify Software Sections
        VerifyUuIdMismatch = 10,
        VerifyHwVersionMismatch,
        VerifySwVersionTooLow,
        VerifySwVersionIsEqual,

        // Transfer File
        TransferFilePacketsOutOfRange = 21,
        TransferFileInvalidMode,
        TransferFileFailed1,
        TransferFileFailed2,
        TransferFileFailed3,
        TransferFileFailed4,
        TransferFileFailed5,

        // Transfer Packet
        TransferFilePacketFileIdMismatch = 31,
        TransferFilePacketFileNumberMismatch,
        TransferPacketCrcNok,
        TransferPacketFailed1,
        TransferPacketFailed2,
        TransferPacketFailed3,
        TransferPacketFailed4,
        TransferPacketFailed5,

        // Switch Image
        SwitchImageFileIdMismatch = 41,
        SwitchImageFileTransferIncomplete,
        SwitchImageAuthenticationFailed,
        SwitchImageDecryptFailed,
        SwitchImageImageUuIdMismatch,
        SwitchImageHwVersionMismatch,
        SwitchImageSwVersionTooLow,
        SwitchImageSwVersionIsEqual,
        SwitchImageFailed1,
        SwitchImageFailed2,
        SwitchImageFailed3,
        SwitchImageFailed4,
        SwitchImageFailed5
    }
}
