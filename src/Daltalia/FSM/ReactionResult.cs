/*
 * Enumerates the outcomes of reacting to a state machine event: forward, discard, defer or not
 * consumed, numbered 0 to 3.
 */
namespace Daltalia.FSM {
    public enum ReactionResult {
        ForwardEvent = 0,
        DiscardEvent = 1,
        DeferEvent = 2,
        NotConsumed = 3
    }
}
