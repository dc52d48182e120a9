/*
 * Graph event node. Whenever the injected virtual tour sequencer reports that its sequences
 * changed, it raises BeforeCurrentSequenceChanged with the game objects of those sequences.
 * Listening starts in OnEnable and stops in OnDisable.
 */
namespace Daltalia
{
  using System;
  using System.Linq;

  using UnityEngine;

  using DependencyInjection;

  using VirtualTours;

  [FriendlyName("Secuences Change Event")]
  [NodePath("Events/Virtual Tour")]
  public class uScript_VirtualTourSequencerSecuencesChangedEvent : uScriptEventInject
  {
    [Inject]
    private readonly VirtualTourSequencer virtualTourSequencer;

    /// <summary>
    /// Starts with an empty handler, so it can be invoked without a null check.
    /// </summary>
    public event EventHandler<SequencesChangedEventArgs> BeforeCurrentSequenceChanged = ((a, b) => { });

    public class SequencesChangedEventArgs : EventArgs
    {
      private readonly GameObject[] sequences;

      public SequencesChangedEventArgs(GameObject[] sequences)
      {
        this.sequences = sequences;
      }

      public GameObject[] Sequences
      {
        get
        {
          return this.sequences;
        }
      }
    }

    private void OnEnable()
    {
      this.virtualTourSequencer.SequencesChanged += this.OnSequencesChanged;
    }

    private void OnDisable()
    {
      this.virtualTourSequencer.SequencesChanged -= this.OnSequencesChanged;
    }

    private void OnSequencesChanged()
    {
      // Entries that are null or destroyed, or whose gameObject is, are filtered out before
      // projecting, so the array holds only live objects. An empty sequence list gives an empty
      // array.
      this.BeforeCurrentSequenceChanged(this, new SequencesChangedEventArgs(
        this.virtualTourSequencer.Sequences
          .Where(sequence => (bool)sequence && (bool)sequence.gameObject)
          .Select(sequence => sequence.gameObject)
          .ToArray()));
    }
  }
}
