/*
 * Declares a holder of USSequencer sequences and a current sequence. It has events before and
 * after the current sequence changes, and an event for changes to the sequence list.
 */
using System.Collections.Generic;
using System;

namespace Daltalia.VirtualTours {
    public interface VirtualTourSequencer {
        event Action BeforeCurrentSequenceChanged;
        event Action CurrentSequenceChanged;
        event Action SequencesChanged;

        USSequencer CurrentSequence { get; set; }
        IEnumerable<USSequencer> Sequences { get; set; }
    }
}
