// Stand-in for the maker's NetworkLayout assembly, which no registry serves.
// This library calls no member of NetworkNode, so the type is empty.
namespace NetworkLayout
{
    /// <summary>
    /// A node of the network layout; the view model keeps one as its broadcast node.
    /// </summary>
    public class NetworkNode
    {
    }
}
