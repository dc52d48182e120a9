/*
 * Declares a single read-only flag, IsViveApplicationMode.
 */
namespace Daltalia.Vive {
    public interface ViveChecker {
        bool IsViveApplicationMode { get; }
    }
}
