using System;
using System.Collections.Generic;

namespace Daltalia.VirtualTours {
    /// <summary>
    /// Holds the tour's sequences and the selected one; a new selection is announced before and after
    /// it is made, and a new list after it is set.
    /// </summary>
    public class VirtualTourSequencerImpl : VirtualTourSequencer {
        public event Action BeforeCurrentSequenceChanged = () => {};
        public event Action CurrentSequenceChanged = () => {};
        public event Action SequencesChanged = () => {};

        private USSequencer currentSequence;
        private IEnumerable<USSequencer> sequences = new USSequencer[0];

        public USSequencer CurrentSequence {
            get { return currentSequence; }
            set {
                if(currentSequence == value) return;
                BeforeCurrentSequenceChanged();
                currentSequence = value;
                CurrentSequenceChanged();
            }
        }

        public IEnumerable<USSequencer> Sequences {
            get { return sequences; }
            set {
                sequences = value;
                SequencesChanged();
            }
        }
    }
}
