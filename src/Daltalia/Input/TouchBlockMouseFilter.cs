/*
 * Declares a filter with a single settable Active flag.
 */
namespace Daltalia.Input {
    public interface TouchBlockMouseFilter {
        bool Active { get; set; }
    }
}
