// Stand-in for the maker's Utility.Types assembly, which no registry serves.
// This library calls no member of these types, so they are empty.
namespace Utility.Types
{
    /// <summary>
    /// Cancels a running update; a class, so an update may be given none (null).
    /// </summary>
    public class CancellationToken
    {
    }

    /// <summary>
    /// Receives the progress of a running update.
    /// </summary>
    public interface IProgress<T>
    {
    }
}
