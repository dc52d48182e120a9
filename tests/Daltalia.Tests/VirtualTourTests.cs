/*
 * Exercises the virtual tour's uScript nodes around USSequencer. These are the node that sets the
 * list of sequences, the node that selects the current one, the tour states of the application FSM
 * that play, pause and stop it, the event nodes that re-raise selection and playback changes, and
 * the sequence events that fade an image and set localized text. A list set through one node
 * instance is seen by separately created nodes and states, so the list and the selection are held
 * outside those instances. The last test drives the tour voice in Main_scene through its buttons.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Daltalia.ApplicationStates;
using Daltalia.DependencyInjection;
using Daltalia.QuavaRel.Client;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Daltalia.Tests
{
    public class VirtualTourTests : EngineTest
    {
        /// <summary>
        /// A bare sequencer with only a duration; once played, its running time advances under
        /// EngineLoop steps.
        /// </summary>
        static USSequencer Sequence(string name, float duration)
        {
            var sequence = new GameObject(name).AddComponent<USSequencer>();
            sequence.Duration = duration;
            return sequence;
        }

        /// <summary>
        /// Puts a new object under the given component's transform, keeping its local values.
        /// </summary>
        static GameObject Child(Component parent, string name)
        {
            var go = new GameObject(name);
            go.transform.SetParent(parent.transform, false);
            return go;
        }

        /// <summary>
        /// Turns sequencers into the game object array that the list node takes.
        /// </summary>
        static GameObject[] Objects(params USSequencer[] sequences)
        {
            return sequences.Select(sequence => sequence.gameObject).ToArray();
        }

        [Fact]
        public void TheTourModePlaysPausesAndStopsTheSelectedSequence()
        {
            var fsm = RootContext.GetContainer().Resolve<ApplicationFSM>();
            var hall = Sequence("Hall", 10f);
            var garden = Sequence("Garden", 10f);
            GameObject[] objects;
            GameObject selected;
            int index;
            new uScriptAct_VirtualTourSequencerSequences().Set(Objects(hall, garden), out objects);
            var current = new uScriptAct_VirtualTourSequencerCurrentSequence();
            // Selects the hall, which is listed first.
            current.SetFirst(null, 0, out selected, out index);
            var playing = new uScript_VirtualTourPlayingState();
            var paused = new uScript_VirtualTourPausedState();
            var stop = new uScript_VirtualTourStopState();
            var played = 0;
            // Counts each activation of the playing state, repeated ones included.
            playing.OnActivate += (sender, args) => played++;

            // Entering tour mode starts in its Stop substate, so nothing plays yet.
            new uScript_VirtualTourState().Activate();
            Assert.NotNull(fsm.GetActiveState<ApplicationFSM.VirtualTourState.Stop>());
            playing.Activate();
            EngineLoop.Step(1f);
            Assert.True(hall.IsPlaying);
            Assert.Equal(1f, hall.RunningTime);

            paused.Activate();
            // While paused, the step leaves the running time at one second.
            EngineLoop.Step(1f);
            Assert.False(hall.IsPlaying);
            Assert.Equal(1f, hall.RunningTime);
            playing.Activate();
            EngineLoop.Step(1f);
            // Playing after the pause resumes from one second rather than restarting, and the
            // counter shows that both activations raised the event.
            Assert.Equal(2f, hall.RunningTime);
            Assert.Equal(2, played);

            // Another sequence chosen: the one that played stops; the new one plays from the next Play.
            current.SetNext(null, 0, out selected, out index);
            Assert.False(hall.IsPlaying);
            Assert.Equal(0f, hall.RunningTime);
            paused.Activate();
            playing.Activate();
            EngineLoop.Step(1f);
            // Garden ran from zero, so one second later its running time is one.
            Assert.Equal(1f, garden.RunningTime);

            // Stop halts the garden and rewinds it to zero.
            stop.Activate();
            Assert.False(garden.IsPlaying);
            Assert.Equal(0f, garden.RunningTime);
            playing.Activate();
            // Leaving tour mode for the Start state stops the sequence that was playing.
            fsm.Transit<ApplicationFSM.Start>(null);
            Assert.False(garden.IsPlaying);
        }

        [Fact]
        public void TheSelectionGoesRoundTheListAndReportsWhatItSelected()
        {
            var sequences = new[] { Sequence("A", 1f), Sequence("B", 1f), Sequence("C", 1f) };
            var poster = new GameObject("Poster");
            var list = new uScriptAct_VirtualTourSequencerSequences();
            var current = new uScriptAct_VirtualTourSequencerCurrentSequence();
            GameObject[] objects;
            GameObject selected;
            int index;

            // An object without a USSequencer is given back but not listed.
            list.Set(new[] { sequences[0].gameObject, poster, sequences[1].gameObject, sequences[2].gameObject }, out objects);
            // Set returns the array as given, poster included, while Get returns only the three
            // sequencers.
            Assert.Equal(4, objects.Length);
            list.Get(null, out objects);
            Assert.True(list.Success);
            Assert.Equal(Objects(sequences), objects);

            // With nothing selected, previous wraps to the last entry, index 2, and next from
            // there wraps round to index 0.
            current.SetPrevious(null, 0, out selected, out index);
            Assert.Equal((sequences[2].gameObject, 2), (selected, index));
            current.SetNext(null, 0, out selected, out index);
            Assert.Equal((sequences[0].gameObject, 0), (selected, index));
            Assert.True(current.Success && current.SelectedAnySequence);
            // Selecting by object reports that object's index in the list.
            current.SetCurrentSequence(sequences[1].gameObject, 0, out selected, out index);
            Assert.Equal(1, index);

            // Index 3 lies past the three entries, so the node reports null and -1, fails, and
            // leaves nothing selected.
            current.SetCurrentSequenceIndex(null, 3, out selected, out index);
            Assert.Equal((null, -1), (selected, index));
            Assert.False(current.Success);
            Assert.True(current.SelectedNoSequence);
            // -1 is taken as an explicit choice of no sequence, so it succeeds.
            current.SetCurrentSequenceIndex(null, -1, out selected, out index);
            Assert.True(current.Success);
            // Choosing an object that is not in the list succeeds, with nothing selected.
            current.SetCurrentSequence(poster, 0, out selected, out index);
            Assert.True(current.Success && current.SelectedNoSequence);

            // With one sequence, next and previous cannot move; with none, there is no first.
            list.Set(Objects(sequences[0]), out objects);
            // With one entry, next keeps that entry selected and reports failure.
            current.SetNext(null, 0, out selected, out index);
            Assert.Same(sequences[0].gameObject, selected);
            Assert.False(current.Success);
            // A null list leaves nothing to select.
            list.Set(null, out objects);
            current.SetFirst(null, 0, out selected, out index);
            Assert.False(current.Success);
            Assert.Null(selected);
        }

        [Fact]
        public void TheEventNodesReRaiseTheSequencersChangesAndThePlayback()
        {
            var sequences = new[] { Sequence("A", 1f), Sequence("B", 1f) };
            var events = new GameObject("TourEvents");
            var listEvent = events.AddComponent<uScript_VirtualTourSequencerSecuencesChangedEvent>();
            var currentEvent = events.AddComponent<uScript_VirtualTourSequencerChangeCurrentSecuenceEvent>();
            GameObject[] listed = null;
            var heard = new List<string>();
            // The list event hands on the sequences array; the current event fires once before and
            // once after each selection change.
            listEvent.BeforeCurrentSequenceChanged += (sender, args) => listed = args.Sequences;
            currentEvent.BeforeCurrentSequenceChanged += (sender, args) => heard.Add("leaves " + (args.IsSequenceSelected ? args.Selected.name : "none"));
            currentEvent.CurrentSequenceChanged += (sender, args) => heard.Add("selects " + args.Selected.name);
            GameObject[] objects;
            GameObject selected;
            int index;

            new uScriptAct_VirtualTourSequencerSequences().Set(Objects(sequences), out objects);
            var current = new uScriptAct_VirtualTourSequencerCurrentSequence();
            current.SetFirst(null, 0, out selected, out index);
            current.SetNext(null, 0, out selected, out index);
            Assert.Equal(objects, listed);
            // SetFirst from no selection gives leaving none and then A; SetNext gives leaving A
            // and then B.
            Assert.Equal(new[] { "leaves none", "selects A", "leaves A", "selects B" }, heard);

            // The playback of the sequence last handed on, and its running time while it is read.
            heard.Clear();
            var playback = new uScript_uSequencerEvents();
            playback.OnPlaybackStarted += (sender, args) => heard.Add("started");
            playback.OnPlaybackPaused += (sender, args) => heard.Add("paused");
            playback.OnPlaybackStopped += (sender, args) => heard.Add("stopped");
            playback.OnPlaybackFinished += (sender, args) => heard.Add("finished");
            // Only B, the sequence handed on last, is followed, so A's Play at the end raises
            // nothing.
            playback.CurrentSequenceChanged(sequences[0].gameObject);
            playback.CurrentSequenceChanged(sequences[1].gameObject);
            var reader = new uScript_VirtualTourTimeReader();
            float time;
            sequences[1].Play();
            reader.StartReading(sequences[1].gameObject, out time);
            EngineLoop.Step(0.5f);
            // While B plays, the reader reports being driven with its running time, 0.5 after half
            // a second.
            Assert.True(reader.Driven(out time));
            Assert.Equal(0.5f, time);
            sequences[1].Pause();
            sequences[1].Play();
            // After the pause and play, another half second brings B to its one-second duration,
            // which raises finished; the Stop below then raises stopped.
            EngineLoop.Step(0.5f);
            reader.StopReading(sequences[1].gameObject, out time);
            Assert.Equal(1f, time);
            // After StopReading the reader no longer reports a time.
            Assert.False(reader.Driven(out time));
            sequences[1].Stop();
            sequences[0].Play();
            Assert.Equal(new[] { "started", "paused", "started", "finished", "stopped" }, heard);
        }

        [Fact]
        public void ASequenceFadesItsImageInAndOutAndShowsItsTextInTheSubtitleLanguage()
        {
            LocalizationTests.LoadBuiltScene("1");
            var slide = new GameObject("Slide").AddComponent<Image>();
            var caption = new GameObject("Caption").AddComponent<Text>();
            var sequence = Sequence("Hall", 10f);
            // Fires at one second and lasts six, so the fade ends at seven.
            var fade = Child(sequence, "Fade").AddComponent<USFadeImageEvent>();
            fade.FireTime = 1f;
            fade.Duration = 6f;
            fade.imageComponentName = "Slide";
            fade.sprite = new Sprite();
            var text = Child(sequence, "Text").AddComponent<USSetTextEvent>();
            // Lasts five seconds from its fire time.
            text.Duration = 5f;
            text.textComponentName = "Caption";
            text.text = "##browser_muar_uri";
            EngineLoop.Step(0.02f);
            sequence.Play();

            var alphas = new List<float>();
            var texts = new List<string>();
            for (var i = 0; i < 8; i++)
            {
                if (i == 2)
                {
                    // Switched before the third step, so the caption changes from the third sample
                    // on.
                    RootContext.GetContainer().Resolve<Localization.Localization>().SetCurrentSubLanguage("de");
                }
                EngineLoop.Step(1f);
                // Samples are taken at running times 1 to 8.
                alphas.Add(slide.color.a);
                texts.Add(caption.text);
            }

            Assert.Same(fade.sprite, slide.sprite);
            // The alpha is 0 at the fire time, half at two seconds, full from three to five, half
            // at six, and 0 from seven, the fire time plus the duration.
            Assert.Equal(new[] { 0f, 0.5f, 1f, 1f, 1f, 0.5f, 0f, 0f }, alphas);
            // The text shows during its five seconds in the sub-language current at each step, and
            // is empty from the fifth sample on.
            Assert.Equal(new[] { "ru/", "ru/", "de/", "de/", "", "", "", "" }, texts);

            sequence.Stop();
            sequence.Play();
            EngineLoop.Step(2f);
            // Restarting runs from zero: after two seconds the text shows in the new sub-language
            // and the image is half faded in, as at that time in the first run.
            Assert.Equal(("de/", 0.5f), (caption.text, slide.color.a));
            sequence.Stop();
            // Stop clears the text and leaves the image transparent.
            Assert.Equal(("", 0f), (caption.text, slide.color.a));
        }

        static void Click(string button)
        {
            // Invokes the button's onClick directly, without pointer events.
            GameObject.Find(button).GetComponent<Button>().onClick.Invoke();
        }

        [Fact]
        public void TheTourVoiceTakesTheClipOfTheLanguageAndTheExhibitionClientsFrenchAndGermanTheRussianOne()
        {
            // Sets the client's static activation flag back to false through reflection, so an
            // activation left by an earlier test does not carry into this one.
            typeof(ClientImplementation).GetField("isActivated", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, false);
            Scenes.Register();
            EngineLoop.LoadScene("Main_scene");
            EngineLoop.Step(0.02f);
            var localization = RootContext.GetContainer().Resolve<Localization.Localization>();
            var voice = GameObject.Find("Voice");
            localization.SetCurrentLanguage("de");
            Click("TourButton");
            Click("TourPlay");
            EngineLoop.Step(1f);
            // With the client not yet activated, German takes the German clip.
            Assert.Equal("Tour_de", voice.GetComponent<AudioSource>().clip.name);
            Click("TourPause");
            Assert.False(voice.GetComponent<AudioSource>().isPlaying);

            // Resolving the client activates it here; from then on German maps to the Russian
            // clip.
            RootContext.GetContainer().Resolve<ClientImplementation>();
            localization.SetCurrentLanguage("ru");
            // Switching away and back raises a change to German while the client is active.
            localization.SetCurrentLanguage("de");
            Click("TourStop");
            // Stop followed by Play picks the clip again for the current language.
            Click("TourPlay");
            EngineLoop.Step(1f);
            Assert.Equal("Tour_ru", voice.GetComponent<AudioSource>().clip.name);
            Assert.True(voice.GetComponent<AudioSource>().isPlaying);
        }
    }
}
