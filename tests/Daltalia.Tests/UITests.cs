/*
 * Covers uGUI pieces. It tests language toggles and a language selector that follow and change the
 * Localization service, and the combo box's index rules and its wrapper. It also tests toggle and
 * extra-button events heard by visual-script nodes, and small helpers for text, colour and alpha.
 * Panels are built inactive with Child and enabled once wired, so their start-up code sees every
 * reference. Clicks go straight to the handlers with one shared PointerEventData, and the
 * localization service is resolved from the root container each time it is needed.
 */
using System.Collections.Generic;
using System.Linq;
using Daltalia.DependencyInjection;
using Daltalia.UI;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

namespace Daltalia.Tests
{
    public class UITests : EngineTest
    {
        /// <summary>
        /// Shared by every simulated click; tests hand it directly to the handlers instead of
        /// routing through an event system.
        /// </summary>
        static readonly PointerEventData Pointer = new PointerEventData();

        static GameObject Child(GameObject parent, string name)
        {
            var go = new GameObject(name);
            // Passing false keeps the child's local position rather than its world position.
            go.transform.SetParent(parent.transform, false);
            return go;
        }

        static Localization.Localization Localization()
        {
            return RootContext.GetContainer().Resolve<Localization.Localization>();
        }

        [Fact]
        public void AToggleSwitchedOnChoosesItsLanguageAndTheTextsAndTexturesFollow()
        {
            // In built scene "1" the current language is ru, and once the panel is enabled the
            // label, the first toggle and the poster all show it.
            LocalizationTests.LoadBuiltScene("1");
            var panel = new GameObject("Settings");
            panel.SetActive(false);
            var label = Child(panel, "Label").AddComponent<Text>();
            label.text = "##browser_muar_uri";
            label.gameObject.AddComponent<uGUITextLocalizationComponent>();
            var toggles = new[] { "ru", "de" }.Select(lang =>
            {
                var toggle = Child(panel, lang).AddComponent<Toggle>();
                toggle.gameObject.AddComponent<SetLang>().language = lang;
                return toggle;
            }).ToArray();
            var textures = new[] { new Texture(), new Texture() };
            var poster = Child(panel, "Poster");
            poster.AddComponent<Renderer>().materials = new[] { new Material() };
            poster.AddComponent<LocalizeTexture>().Textures = new[]
            {
                new LocalizeTexture.TextureLocalization { Language = "ru", Texture = textures[0] },
                new LocalizeTexture.TextureLocalization { Language = "de", Texture = textures[1] },
            };
            panel.SetActive(true);
            Assert.Equal("ru/", label.text);
            Assert.Equal(new[] { true, false }, toggles.Select(t => t.isOn));
            Assert.Same(textures[0], poster.GetComponent<Renderer>().material.mainTexture);

            // Clicking the de toggle switches the language, and the label, both toggles and the
            // poster texture follow.
            toggles[1].OnPointerClick(Pointer);

            Assert.Equal("de", Localization().CurrentLanguage.name);
            Assert.Equal("de/", label.text);
            Assert.Equal(new[] { false, true }, toggles.Select(t => t.isOn));
            Assert.Same(textures[1], poster.GetComponent<Renderer>().material.mainTexture);

            // Clicking the toggle that is already on keeps de as the language.
            toggles[1].OnPointerClick(Pointer);
            Assert.Equal("de", Localization().CurrentLanguage.name);
        }

        /// <summary>
        /// A language selector: the next and previous buttons, the drop-down list of the languages
        /// with their labels, and the current language's label.
        /// </summary>
        static DynamicContainer BuildSelector(params string[] languages)
        {
            // Children are built under an inactive selector, and the pop-up window stays inactive
            // until the drop-down opens it.
            var selector = new GameObject("LangSelector");
            selector.SetActive(false);
            Child(selector, "DropDownButton").AddComponent<Toggle>();
            var window = Child(selector, "PopUpWindow");
            window.SetActive(false);
            window.AddComponent<Window>();
            var list = Child(window, "ListView");
            list.AddComponent<ListViewImpl>();
            foreach (var language in languages)
            {
                var item = Child(list, language);
                item.AddComponent<ListItemImpl>();
                // Each item's Label holds the upper-cased language, which the current-language
                // text copies through TextLocalPath "Label".
                Child(item, "Label").AddComponent<Text>().text = language.ToUpper();
            }
            var container = selector.AddComponent<DynamicContainer>();
            container.SelectNextButton = Child(selector, "Next").AddComponent<Button>();
            container.SelectPreviousButton = Child(selector, "Previous").AddComponent<Button>();
            var content = selector.AddComponent<ComboBoxUpdateContentFromSelection>();
            content.TargetText = Child(selector, "Current").AddComponent<Text>();
            content.TextLocalPath = "Label";
            return container;
        }

        [Fact]
        public void TheLanguageSelectorShowsTheLanguageAndChoosesAnother()
        {
            LocalizationTests.LoadBuiltScene("1");
            var container = BuildSelector("ru", "fr", "de");
            var setter = container.gameObject.AddComponent<SetCurrentLang>();
            setter.langNames = new[] { "ru", "fr", "de" };
            setter.currentLangDynamicContainer = container;
            container.gameObject.SetActive(true);
            var current = container.transform.Find("Current").GetComponent<Text>();
            // On enable the selector shows ru at index 0.
            Assert.Equal(0, container.SelectedItemIndex);
            Assert.Equal("RU", current.text);

            container.SelectNextButton.OnPointerClick(Pointer);
            Assert.Equal("fr", Localization().CurrentLanguage.name);
            Assert.Equal("FR", current.text);

            // Setting the language elsewhere moves the selector to de at index 2. Next from the
            // last item wraps to ru, and Previous from ru wraps back to de.
            Localization().SetCurrentLanguage("de");
            Assert.Equal(2, container.SelectedItemIndex);
            container.SelectNextButton.OnPointerClick(Pointer);
            Assert.Equal("ru", Localization().CurrentLanguage.name);
            container.SelectPreviousButton.OnPointerClick(Pointer);
            Assert.Equal("de", Localization().CurrentLanguage.name);

            // The drop-down opens the window, and after one step the current language's item is
            // selected. Clicking fr then chooses that language and closes the window.
            container.DropDownButton.OnPointerClick(Pointer);
            var window = container.transform.Find("PopUpWindow").gameObject;
            Assert.True(window.activeSelf);
            EngineLoop.Step(0.02f);
            Assert.True(window.transform.Find("ListView/de").GetComponent<ListItemImpl>().Selected);
            window.transform.Find("ListView/fr").GetComponent<ListItemImpl>().OnPointerClick(Pointer);
            Assert.Equal("fr", Localization().CurrentLanguage.name);
            Assert.Equal("FR", current.text);
            Assert.False(window.activeSelf);
        }

        [Fact]
        public void ComboBoxIndexRulesAndItsWrapper()
        {
            var container = BuildSelector("a", "b", "c");
            container.gameObject.SetActive(true);
            var indices = new List<int>();
            container.SelectionIndexChanged.AddListener(indices.Add);

            // Trace with three items: setting index 3 leaves no selected item and records nothing.
            // Next then lands on 2, and the next call wraps to 0. Setting -1 and calling Previous
            // gives 0, not the last item, so the listener holds 2, 0, -1, 0.
            container.SelectedItemIndex = 3;
            Assert.Null(container.SelectedItem);
            container.SelectNextItem();
            Assert.Equal(2, container.SelectedItemIndex);
            container.SelectNextItem();
            Assert.Equal(0, container.SelectedItemIndex);
            container.SelectedItemIndex = -1;
            container.SelectPreviousItem();
            Assert.Equal(new[] { 2, 0, -1, 0 }, indices);

            // Setting the index through the wrapper moves the container to 1 without reporting to
            // the wrapper's own listener. The later Next click, which moves to 2, is reported.
            var wrapper = RootContext.GetContainer().Resolve<uGUIWrappers>().Get<ComboBoxWrapper>(container);
            var reported = new List<int>();
            wrapper.SelectedItemIndexChanged += reported.Add;
            wrapper.SetSelectedItemIndex(1);
            Assert.Equal(1, container.SelectedItemIndex);
            container.SelectNextButton.OnPointerClick(Pointer);
            Assert.Equal(new[] { 2 }, reported);
        }

        [Fact]
        public void SetToggleStateNodeAndTheToggleEventsAGraphHearsShareTheToggle()
        {
            // The events node sits on the same object as the Toggle it listens to.
            var button = new GameObject("HighButton", typeof(Toggle));
            var events = button.AddComponent<uScript_uGUIToggleButtonEvents>();
            var raised = new List<string>();
            events.ToggleOnCallback += (sender, args) => raised.Add("on");
            events.ToggleOffCallback += (sender, args) => raised.Add("off");
            events.ToggleCallback += (sender, args) => raised.Add("toggled");

            // Turning the toggle on raises the on event first and then the general toggled event.
            new uScriptAct_uGUISetToggleState().True(button);
            Assert.True(button.GetComponent<Toggle>().isOn);
            Assert.Equal(new[] { "on", "toggled" }, raised);

            // After the click and the set to off, exactly one off and one toggled follow the
            // earlier pair.
            button.GetComponent<Toggle>().OnPointerClick(Pointer);
            new uScriptAct_uGUISetToggleState().False(button);
            Assert.Equal(new[] { "on", "toggled", "off", "toggled" }, raised);

            // With the node disabled, turning the toggle on again reports nothing.
            events.enabled = false;
            new uScriptAct_uGUISetToggleState().True(button);
            Assert.Equal(4, raised.Count);
        }

        [Fact]
        public void ExtraEventsButtonReportsItsPressEachFrameWhileHeldAndItsReleaseWhateverItsState()
        {
            var go = new GameObject("ZoomIn", typeof(ExtraEventsButton));
            var node = go.AddComponent<uScript_uGUIExtraEventsButtonEvents>();
            var raised = new List<string>();
            node.ClickDown += (sender, args) => raised.Add("down");
            node.ClickHold += (sender, args) => raised.Add("hold");
            node.ClickUp += (sender, args) => raised.Add("up");
            var button = go.GetComponent<ExtraEventsButton>();

            // Trace: down on press, hold on each of the two steps while held, up on release, and
            // no hold on the step after. A press while not interactable reports nothing, but a
            // release while not interactable still reports up for the press made while
            // interactable.
            button.OnPointerDown(Pointer);
            EngineLoop.Step(0.02f);
            EngineLoop.Step(0.02f);
            button.OnPointerUp(Pointer);
            EngineLoop.Step(0.02f);
            button.interactable = false;
            button.OnPointerDown(Pointer);
            EngineLoop.Step(0.02f);
            button.interactable = true;
            button.OnPointerDown(Pointer);
            button.interactable = false;
            button.OnPointerUp(Pointer);
            button.interactable = true;
            EngineLoop.Step(0.02f);

            Assert.Equal(new[] { "down", "hold", "hold", "up", "down", "up" }, raised);
        }

        [Fact]
        public void SmallUIHelpersFollowTheirSources()
        {
            var panel = new GameObject("Panel");
            panel.SetActive(false);
            var background = panel.AddComponent<Image>();
            // The background starts opaque. After the first step its alpha is 0 and the caption is
            // black, matching the toggle being off.
            background.color = new Color(0.2f, 0.4f, 0.6f, 1f);
            var caption = Child(panel, "Caption");
            var text = caption.AddComponent<Text>();
            caption.AddComponent<SubImageFade>();
            var toggle = Child(panel, "Toggle").AddComponent<Toggle>();
            var colorText = caption.AddComponent<SetColorText>();
            colorText.toggle = toggle;
            colorText.colorOn = Color.white;
            colorText.colorOff = Color.black;
            var icon = Child(panel, "Icon").AddComponent<Image>();
            icon.gameObject.AddComponent<CopyColorAlpha>().graphic = background;
            panel.SetActive(true);
            EngineLoop.Step(0.02f);
            Assert.Equal(new Color(0.2f, 0.4f, 0.6f, 0f), background.color);
            Assert.Equal(Color.black, text.color);

            // SetText finds the Caption child by name under the panel.
            new uScriptAct_uGUISetText().SetText(panel, "Caption", "Hello");
            toggle.isOn = true;
            EngineLoop.Step(0.02f);
            Assert.Equal("Hello", text.text);
            // After the text is set and the toggle is turned on, one step brings the background
            // alpha to 0.5 and the caption to white. The icon copies the background's alpha of
            // 0.5.
            Assert.Equal(0.5f, background.color.a);
            Assert.Equal(Color.white, text.color);
            Assert.Equal(0.5f, icon.color.a);

            // Setting alpha 2 on the panel leaves every Graphic beneath it at alpha 1, so the
            // value is clamped, while colour channels such as green 0.4 are untouched.
            new uScriptAct_uGUISetColorAlpha().In(panel, 2f);
            Assert.All(panel.GetComponentsInChildren<Graphic>(), g => Assert.Equal(1f, g.color.a));
            Assert.Equal(0.4f, background.color.g);
        }
    }
}
