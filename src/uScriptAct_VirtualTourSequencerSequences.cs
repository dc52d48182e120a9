/*
 * Replaces or reads the list of sequences held by the injected VirtualTourSequencer. Set keeps the
 * USSequencer component of each given object, logging and skipping objects that lack one. It
 * stores that list on the sequencer and echoes the input objects back. Get maps the sequencer's
 * current list back to GameObjects.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

using Daltalia.DependencyInjection;
using Daltalia.VirtualTours;

[NodePath("Actions/Virtual Tour")]
[FriendlyName("Sequences")]
public class uScriptAct_VirtualTourSequencerSequences : uScriptLogicInject
{
    [Inject]
    private readonly VirtualTourSequencer virtualTourSequencer;

    private bool success;

    public bool Out
    {
        get { return true; }
    }

    public bool Success
    {
        get { return success; }
    }

    public void Set(GameObject[] sequenceObjects, out GameObject[] newSequenceObjects)
    {
        success = false;
        // The echoed output is a copy of the input, including objects rejected below; a null input
        // gives an empty array.
        var sequenceObjectsList = sequenceObjects != null ? new List<GameObject>(sequenceObjects) : new List<GameObject>();

        var sequencersList = new List<USSequencer>();
        if (sequenceObjects != null)
        {
            foreach (var sequence in sequenceObjects)
            {
                var sequencerComponent = sequence.GetComponent<USSequencer>();
                if (sequencerComponent == null)
                {
                    Debug.LogError(string.Format("An attempt to add sequence [{0}], with no USSequencer", sequence.name));
                    continue;
                }
                sequencersList.Add(sequencerComponent);
            }
        }
        success = true;

        newSequenceObjects = sequenceObjectsList.ToArray();

        // Assigned only after the whole input has been filtered; a null input stores an empty
        // list.
        virtualTourSequencer.Sequences = sequencersList;
    }

    /// <summary>
    /// The sequenceObjects input is not read; the output order follows the sequencer's list.
    /// </summary>
    public void Get(GameObject[] sequenceObjects, out GameObject[] newSequenceObjects)
    {
        success = false;
        var sequenceObjectsList = new List<GameObject>();

        foreach (var sequence in virtualTourSequencer.Sequences)
        {
            sequenceObjectsList.Add(sequence.gameObject);
        }
        success = true;

        newSequenceObjects = sequenceObjectsList.ToArray();
    }
}
