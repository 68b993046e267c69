/*
 * Per-device transfer settings: packet size plus two wait times stored as bytes, so each wait time
 * ranges from 0 to 255.
 */
namespace SoftwareUpdateInterface
{
    public class UpdateParameters
    {
        public UpdateParameters(ushort packetSize, byte waitTimeBetweenPackets, byte waitTimeAfterSwitch)
        {
            PacketSize = packetSize;
            WaitTimeBetweenPackets = waitTimeBetweenPackets;
            WaitTimeAfterSwitch = waitTimeAfterSwitch;
            // The packet count starts at zero and is not computed from PacketSize in this class.
            CalculatedNumberOfPackets = 0;
        }

        public ushort PacketSize { get; set; }
        public byte WaitTimeBetweenPackets { get; set; }
        public byte WaitTimeAfterSwitch { get; set; }
        public ushort CalculatedNumberOfPackets { get; set; }
    }
}
