using System;
using System.Linq;

namespace Daltalia.VirtualTours {
    /// <summary>
    /// Selection by position in Sequences: an index outside the list (-1 among them) clears the
    /// selection; next and previous go round the list, from the first or the last when none is selected.
    /// </summary>
    public static class VirtualTourSequencerExtensions {
        public static int GetSelectedSequenceIndex(this VirtualTourSequencer sequencer) {
            return sequencer.Sequences.ToList().IndexOf(sequencer.CurrentSequence);
        }

        public static void SelectSequenceByIndex(this VirtualTourSequencer sequencer, int index) {
            sequencer.CurrentSequence = sequencer.Sequences.ElementAtOrDefault(index);
        }

        public static void SelectFirstSequence(this VirtualTourSequencer sequencer) {
            sequencer.SelectSequenceByIndex(0);
        }

        public static void SelectNextSequence(this VirtualTourSequencer sequencer) {
            var count = sequencer.Sequences.Count();
            if(count > 0) sequencer.SelectSequenceByIndex((sequencer.GetSelectedSequenceIndex() + 1) % count);
        }

        public static void SelectPreviousSequence(this VirtualTourSequencer sequencer) {
            var count = sequencer.Sequences.Count();
            if(count > 0) sequencer.SelectSequenceByIndex((Math.Max(sequencer.GetSelectedSequenceIndex(), 0) + count - 1) % count);
        }
    }
}
