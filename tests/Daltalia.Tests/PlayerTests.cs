/*
 * Drives the player's own loop with scripted input lines and checks what it prints frame by frame.
 * The start screen fades its splashes in, fills a loading slider and then switches to the launcher
 * scene. When its main asset bundle can't be loaded, it stays on the start screen instead. Play
 * registers both scenes and then calls Run, which queues the input, captures console output
 * together with the player's writer, and restores the console afterwards.
 */
using System.Collections.Concurrent;
using System.IO;
using UnityEngine;
using Xunit;

namespace Daltalia.Tests
{
    /// <summary>
    /// The start screen of the launcher's build, run by the player's own loop, with short splash times.
    /// </summary>
    public class PlayerTests : EngineTest
    {
        /// <summary>
        /// Registers a start scene with 0.2-second splash times and a launcher scene holding one
        /// object named Launcher, then runs from the start scene. The registrations come first so
        /// that both names are in EngineLoop.Scenes when the loop loads them.
        /// </summary>
        static string Play(string mainAssetBundlePath, params string[] input)
        {
            EngineLoop.Scenes["StartScene"] = () => Scenes.StartScreen(0.2f, 0.2f, mainAssetBundlePath, "Launcher_scene", true);
            EngineLoop.Scenes["Launcher_scene"] = () => new GameObject("Launcher");
            return Run("StartScene", input);
        }

        /// <summary>
        /// The player's loop from that scene with those input lines; what it prints, with the log.
        /// </summary>
        internal static string Run(string scene, params string[] input)
        {
            // CompleteAdding marks the queue as finished, so once the given lines are used up the
            // collection reports no more input instead of waiting for more.
            var lines = new BlockingCollection<string>();
            foreach (var line in input)
                lines.Add(line);
            lines.CompleteAdding();
            var output = new StringWriter();
            // Console output goes into the same writer the player prints to, so log lines and
            // frame prints land in one string in their order. The finally block puts the old
            // writer back even if Run throws.
            var console = System.Console.Out;
            System.Console.SetOut(output);
            try
            {
                Player.Run(scene, lines, output);
            }
            finally
            {
                System.Console.SetOut(console);
            }
            return output.ToString();
        }

        [Fact]
        public void TheStartScreenShowsItsSplashesAndSliderThenLoadsTheNextScene()
        {
            // Prints after five frames, while the first splash is still fading. It prints again
            // after sixty more frames, by which time the launcher scene is expected to have
            // replaced the start screen.
            var output = Play("", "wait 5", "print", "wait 60", "print");

            // Only the text between the "frame 5," header and the next "frame" is searched, so
            // both checks apply to that single print: Splash1 is white with some alpha, but not
            // zero.
            Assert.Contains("Splash1  image RGBA(1.000, 1.000, 1.000, ", output.Split("frame 5,")[1].Split("frame")[0]);
            Assert.DoesNotContain("Splash1  image RGBA(1.000, 1.000, 1.000, 0.000)", output.Split("frame 5,")[1].Split("frame")[0]);
            Assert.Contains("scene Launcher_scene", output);
            // Everything from the scene-change line onward must list the Launcher object and no
            // splash, which shows the start screen's objects went away with the load.
            var loaded = output.Substring(output.IndexOf("scene Launcher_scene"));
            Assert.Contains("  Launcher", loaded);
            Assert.DoesNotContain("Splash1", loaded);
        }

        [Fact]
        public void AMainBundleThatIsNotThereKeepsTheStartScreen()
        {
            // The path points to a bundle that doesn't exist under the persistent data folder. The
            // failed load is logged, and after sixty frames the slider is still at zero, the first
            // splash is faded out and the second is fully shown.
            var output = Play("($persistent)/missing/main_scene.ab", "wait 60", "print");

            Assert.Contains("can't load asset bundle", output);
            Assert.DoesNotContain("scene Launcher_scene", output);
            Assert.Contains("SliderLoading  slider 0.00", output);
            Assert.Contains("Splash1  image RGBA(1.000, 1.000, 1.000, 0.000)", output);
            Assert.Contains("Splash2  image RGBA(1.000, 1.000, 1.000, 1.000)", output);
        }
    }
}
