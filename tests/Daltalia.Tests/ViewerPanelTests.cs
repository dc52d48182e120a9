/*
 * Loads Main_scene as the player builds it and drives its panels by calling their click handlers
 * directly. It checks that the palette recolours the model and that the settings button logs an
 * analytics event and opens a popup, which its close button removes. It also checks that the debug
 * activator turns debug mode on and shows the debug panel.
 */
using System;
using System.IO;
using Daltalia.UI;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

namespace Daltalia.Tests
{
    /// <summary>
    /// The viewer's panels as the player's Main_scene holds them.
    /// </summary>
    public class ViewerPanelTests : EngineTest
    {
        /// <summary>
        /// Main_scene from the player's table, as a run starts it, after its first frame; the launcher it may go back
        /// to is empty.
        /// </summary>
        internal static void LoadMainScene()
        {
            QualityTests.NewPresetManager();
            Scenes.Register();
            EngineLoop.Scenes["Launcher_scene"] = () => new GameObject("Launcher");
            EngineLoop.LoadScene("Main_scene");
            EngineLoop.Step(0.02f);
        }

        internal static void Click(string path, float x = 0, float y = 0)
        {
            // Calls every click handler on the found object with the given screen position,
            // without raycasts or an event system; an unknown path throws because Find returns
            // null.
            foreach (var handler in GameObject.Find(path).GetComponents<IPointerClickHandler>())
                handler.OnPointerClick(new PointerEventData { position = new Vector2(x, y) });
        }

        [Fact]
        public void ThePickedColourRecoloursTheModelsMaterial()
        {
            LoadMainScene();
            // The palette click recolours the model only while the colour toggle is on.
            GameObject.Find("ColorToggle").GetComponent<Toggle>().isOn = true;

            Click("Palette", 105, 50);

            Assert.Equal(new Color(0, 0, 1, 1), GameObject.Find("Model").GetComponent<Renderer>().material.color);
        }

        [Fact]
        public void TheSettingsButtonOpensThePopupAndTellsAnalyticsItsCloseButtonClosesIt()
        {
            LoadMainScene();
            var console = Console.Out;
            var log = new StringWriter();
            // The analytics event is seen only in console output, so it is captured here; the
            // finally block restores Console.Out even if the click throws, so later tests write to
            // the real console.
            Console.SetOut(log);
            try
            {
                Click("SettingsButton");
            }
            finally
            {
                Console.SetOut(console);
            }

            Assert.Contains("analytics event UserAction Button=Settings", log.ToString());
            var manager = GameObject.Find("Canvas/PopupWindowManagerImpl").GetComponent<PopupWindowManagerMonobehavior>();
            Assert.Single(manager.OpendPopUps);
            Click("Canvas/SettingsPanel/Close");
            // Close removes the panel object, so Find returns null and the manager drops it from
            // its list.
            Assert.Null(GameObject.Find("SettingsPanel"));
            Assert.Empty(manager.OpendPopUps);
        }

        [Fact]
        public void TheDebugButtonsActivatorOpensTheDebugPanel()
        {
            LoadMainScene();
            Assert.Null(GameObject.Find("DebugPanel"));

            Click("DebugButton");
            // The debug panel appears only after one more frame.
            EngineLoop.Step(0.02f);

            Assert.True(DebugMode.IsDebugMode);
            Assert.Equal(SystemInfo.systemMemorySize.ToString(), GameObject.Find("DebugPanel/MemoryTotal").GetComponent<Text>().text);
            Assert.NotNull(GameObject.Find("DeleteAllPlayerPrefs"));
        }
    }
}
