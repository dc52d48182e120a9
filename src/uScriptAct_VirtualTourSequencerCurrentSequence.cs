/*
 * Lets a graph choose which sequence the injected VirtualTourSequencer treats as current: the
 * first, next or previous one, a given object, or an index. Each entry point changes the selection
 * on the sequencer and reads the resulting current sequence back through UpdateOutput into its out
 * parameters. It then records the flags exposed as Success and SelectedAnySequence, with
 * SelectedNoSequence as the inverse of SelectedAnySequence. All entry points share the
 * sequenceObjectToSet and index inputs, but only SetCurrentSequence reads the first and only
 * SetCurrentSequenceIndex reads the second.
 */
using System;
using System.Linq;
using UnityEngine;

using Daltalia.DependencyInjection;
using Daltalia.VirtualTours;

[NodePath("Actions/Virtual Tour")]
[FriendlyName("CurrentSequence")]
public class uScriptAct_VirtualTourSequencerCurrentSequence : uScriptLogicInject
{
    [Inject]
    private readonly VirtualTourSequencer virtualTourSequencer;

    /// <summary>
    /// Result flags of the most recent call; they keep their values until a later call overwrites
    /// them.
    /// </summary>
    private bool success = false;

    private bool selectedAnySequence = false;

    public bool Out
    {
        get { return true; }
    }

    public bool Success
    {
        get { return success; }
    }

    public bool SelectedAnySequence
    {
        get { return selectedAnySequence; }
    }

    public bool SelectedNoSequence
    {
        get { return !selectedAnySequence; }
    }

    public void SetFirst(GameObject sequenceObjectToSet, int index, out GameObject selectedSequenceObject, out int selectedIndex)
    {
        virtualTourSequencer.SelectFirstSequence();


        UpdateOutput(out selectedSequenceObject, out selectedIndex);

        // Here Success simply means a sequence became current, so an empty sequence list leaves
        // both flags false.
        success = selectedAnySequence = virtualTourSequencer.CurrentSequence != null;
    }

    public void SetNext(GameObject sequenceObjectToSet, int index, out GameObject selectedSequenceObject, out int selectedIndex)
    {
        virtualTourSequencer.SelectNextSequence();
        

        UpdateOutput(out selectedSequenceObject, out selectedIndex);

        // For next and previous, Success depends only on the list size. With exactly one sequence,
        // Count() is 1 and Success is false whatever SelectNextSequence did.
        success = virtualTourSequencer.Sequences.Count() > 1;

        selectedAnySequence = virtualTourSequencer.CurrentSequence != null;
    }

    public void SetPrevious(GameObject sequenceObjectToSet, int index, out GameObject selectedSequenceObject, out int selectedIndex)
    {
        virtualTourSequencer.SelectPreviousSequence();

        

        UpdateOutput(out selectedSequenceObject, out selectedIndex);


        success = virtualTourSequencer.Sequences.Count() > 1;

        selectedAnySequence = virtualTourSequencer.CurrentSequence != null;
    }

    public void SetCurrentSequence(GameObject sequenceObjectToSet, int index, out GameObject selectedSequenceObject, out int selectedIndex)
    {
        success = false;

        USSequencer sequencerComponent = null;
        // A null object clears the current sequence. An object without USSequencer is logged and
        // also clears it, because sequencerComponent stays null; Success is still set true in both
        // cases.
        if (sequenceObjectToSet != null)
        {
            sequencerComponent = sequenceObjectToSet.GetComponent<USSequencer>();
            if (sequencerComponent == null)
            {
                Debug.LogError(string.Format("An attempt to set active sequence [{0}], with no USSequencer", sequenceObjectToSet.name));
            }
        }
      

        success = true;

        virtualTourSequencer.CurrentSequence = sequencerComponent;

        selectedAnySequence = sequencerComponent != null;

        this.UpdateOutput(out selectedSequenceObject, out selectedIndex);
    }


    public void SetCurrentSequenceIndex(GameObject sequenceObjectToSet, int index, out GameObject selectedSequenceObject, out int selectedIndex)
    {
        virtualTourSequencer.SelectSequenceByIndex(index);

        // -1 is accepted; any other index must lie in 0..Count-1. With three sequences, index 2
        // gives true, and 3 or -2 give false.
        success = index == -1 || (index < virtualTourSequencer.Sequences.Count() && index >= 0);

        selectedAnySequence = virtualTourSequencer.CurrentSequence != null;

        UpdateOutput(out selectedSequenceObject, out selectedIndex);
    }


    /// <summary>
    /// Returns the sequencer's current GameObject, or null when no sequence is current, together
    /// with whatever index GetSelectedSequenceIndex reports.
    /// </summary>
    private void UpdateOutput(out GameObject selectedSequenceObject, out int selectedIndex)
    {
        var sequencer = virtualTourSequencer.CurrentSequence;

        selectedSequenceObject = sequencer != null ? sequencer.gameObject : null;
        selectedIndex = virtualTourSequencer.GetSelectedSequenceIndex();
    }
}
