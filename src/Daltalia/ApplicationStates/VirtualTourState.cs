/*
 * Controls playback of the tour sequencer's current sequence through three substates, starting in
 * Stop. PlayEvent moves Stop or Paused to Playing, PauseEvent moves Playing to Paused, and
 * StopEvent moves Playing or Paused to Stop. Each substate applies its action to the current
 * sequence when it is entered. After injection the state follows the sequencer, so when the
 * sequencer's current sequence changes, the old one is stopped and replaced.
 */
using Daltalia.DependencyInjection;
using Daltalia.FSM;
using Daltalia.VirtualTours;

namespace Daltalia.ApplicationStates {
	public partial class ApplicationFSM {
		[InitState(typeof(Stop))]
		[SimpleHistory]
		public class VirtualTourState : AppState {
			[Inject]
			private readonly VirtualTourSequencer virtualTourSequencer;

			private USSequencer currentSequence;
			
			/// <summary>
			/// This property has only a setter. Assigning the sequence already held does nothing;
			/// otherwise the previous sequence, if any, is stopped before the new one takes its
			/// place.
			/// </summary>
			private USSequencer CurrentSequence {
				set {
					if(currentSequence == value) return;
					if(currentSequence != null) { currentSequence.Stop(); }
					currentSequence = value;
				}
			}

			protected override void OnExit() {
				base.OnExit();
				// Only a sequence that is still playing is stopped here; a paused one is left as
				// it is.
				if(currentSequence && currentSequence.IsPlaying) { currentSequence.Stop(); }
			}
			
			[AfterInject]
			private void Init() {
				virtualTourSequencer.CurrentSequenceChanged += OnCurrentSequenceChanged;
				// Picks up the sequence that is already current, since the change event fires only
				// on later changes.
				CurrentSequence = virtualTourSequencer.CurrentSequence;
			}

			private void OnCurrentSequenceChanged() {
				CurrentSequence = virtualTourSequencer.CurrentSequence;
			}
			
			public class PauseEvent : Event{}
			public class StopEvent : Event{}
			public class PlayEvent : Event{}
			
			public class Stop : AppState<VirtualTourState> {
				protected override void OnEnter() {
					base.OnEnter();
					if(Context.currentSequence != null) { Context.currentSequence.Stop(); }
				}

				private ReactionResult OnEvent(PlayEvent ev) {
					return Transit<Playing>();
				}
			}

			public class Playing : AppState<VirtualTourState> {
				protected override void OnEnter() {
					base.OnEnter();
					if(Context.currentSequence != null) { Context.currentSequence.Play(); }
				}
				
				private ReactionResult OnEvent(StopEvent ev) {
					return Transit<Stop>();
				}
				
				private ReactionResult OnEvent(PauseEvent ev) {
					return Transit<Paused>();
				}
			}

			public class Paused : AppState<VirtualTourState> {
				protected override void OnEnter() {
					base.OnEnter();
					if(Context.currentSequence != null) { Context.currentSequence.Pause(); }
				}

				private ReactionResult OnEvent(StopEvent ev) {
					return Transit<Stop>();
				}
				
				private ReactionResult OnEvent(PlayEvent ev) {
					return Transit<Playing>();
				}
			}
		}
	}
}
