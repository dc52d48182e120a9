/*
 * Passes the injected VirtualTourSequencer's before-change and after-change notifications for its
 * current sequence to the graph as events. Handlers are attached in OnEnable and detached in
 * OnDisable. Each notification reads CurrentSequence at that moment and wraps its GameObject, or
 * null when none is current, in CurrentSequenceChangedEventArgs.
 */
using System;
using UnityEngine;
using Daltalia.DependencyInjection;
using Daltalia.VirtualTours;

[NodePath("Events/Virtual Tour")]
[FriendlyName("Change Current Secuence Event", "")]
public class uScript_VirtualTourSequencerChangeCurrentSecuenceEvent : uScriptEventInject
{
    [Inject]
    private readonly VirtualTourSequencer virtualTourSequencer;

    public class CurrentSequenceChangedEventArgs : EventArgs
    {
        private readonly GameObject selected = null;

        public CurrentSequenceChangedEventArgs(GameObject selected)
        {
            this.selected = selected;
        }

        public GameObject Selected
        {
            get { return selected; }
        }

        /// <summary>
        /// False when the notification found no current sequence.
        /// </summary>
        public bool IsSequenceSelected
        {
            get { return selected != null;}
        }
    }

    /// <summary>
    /// Both events start with an empty handler, so they can be invoked without a null check.
    /// </summary>
    public event EventHandler<CurrentSequenceChangedEventArgs> BeforeCurrentSequenceChanged = (sender, e) => { };

    public event EventHandler<CurrentSequenceChangedEventArgs> CurrentSequenceChanged = (sender, e) => { };

    private void OnEnable()
    {
        virtualTourSequencer.CurrentSequenceChanged += OnCurrentSequenceChanged;

        virtualTourSequencer.BeforeCurrentSequenceChanged += OnBeforeCurrentSequenceChanged;
    }

    private void OnDisable()
    {
        virtualTourSequencer.BeforeCurrentSequenceChanged -= OnBeforeCurrentSequenceChanged;

        virtualTourSequencer.CurrentSequenceChanged -= OnCurrentSequenceChanged;
    }

    private void OnCurrentSequenceChanged()
    {
        var sequence = virtualTourSequencer.CurrentSequence;

        CurrentSequenceChanged(this, new CurrentSequenceChangedEventArgs(sequence != null? sequence.gameObject : null));
    }

    private void OnBeforeCurrentSequenceChanged()
    {
        // Read when the notification arrives, so what it holds depends on when the sequencer
        // raises BeforeCurrentSequenceChanged relative to changing it.
        var sequence = virtualTourSequencer.CurrentSequence;

        BeforeCurrentSequenceChanged(this, new CurrentSequenceChangedEventArgs(sequence != null ? sequence.gameObject : null));
    }
}
