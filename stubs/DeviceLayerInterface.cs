// Stand-in for the maker's DeviceLayerInterface assembly, which no registry serves.
// This library calls no member of IDevice, so the type is empty.
namespace DeviceLayerInterface
{
    /// <summary>
    /// A device on the network, as the device layer hands it to the update handler.
    /// </summary>
    public interface IDevice
    {
    }
}
