/*
 * Builds UI widgets in code and drives them through their pointer handlers. The widgets are a
 * colour picker (a palette image, a highlight frame and an alpha scrollbar under a
 * ColorSelectControl), its wrapper, popup windows with their per-canvas manager, a dynamic range
 * slider's event node, and a node that places a RectTransform from screen pixels. The picker tests
 * rely on the palette texture's four columns and two rows being spread over a 40 x 20 rectangle,
 * so each texel covers 10 x 10 units.
 */
using System;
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
    public class WidgetTests : EngineTest
    {
        /// <summary>
        /// A 4 x 2 palette, top row red, red, green, blue; bottom row red, red, green and a transparent texel.
        /// </summary>
        const string PalettePng = "iVBORw0KGgoAAAANSUhEUgAAAAQAAAACCAYAAAB/qH1jAAAAFklEQVR4nGP4z8DwH4TBEMREFWBgAAAGKg3zN3GIaQAAAABJRU5ErkJggg==";

        /// <summary>
        /// The colour at the fourth column of the top row, as an opaque colour.
        /// </summary>
        static readonly Color Blue = new Color(0, 0, 1, 1);

        /// <summary>
        /// Creates an object with a RectTransform, parented without keeping its world position,
        /// with the given anchored position and size; a null parent leaves it at the root.
        /// </summary>
        static GameObject UIObject(string name, GameObject parent, Vector2 position, Vector2 size)
        {
            var go = new GameObject(name, typeof(RectTransform));
            if (parent != null)
                go.transform.SetParent(parent.transform, false);
            var rect = (RectTransform)go.transform;
            rect.anchoredPosition = position;
            rect.sizeDelta = size;
            return go;
        }

        /// <summary>
        /// A pointer event carrying only a screen position, which is all the palette and the
        /// scrollbars are given.
        /// </summary>
        static PointerEventData At(float x, float y)
        {
            return new PointerEventData { position = new Vector2(x, y) };
        }

        /// <summary>
        /// The colour picker as a scene holds it: the palette (40 x 20 about (100, 50)) with its image and its highlight
        /// frame, the alpha scrollbar, and the control over them.
        /// </summary>
        static ColorSelectControl BuildPicker(out ColorPalette palette, out Image frame)
        {
            var picker = new GameObject("ColorPicker");
            // Inactive while it is built, so the components wake with the palette, the highlight
            // image and the scrollbar already assigned.
            picker.SetActive(false);
            var paletteObject = UIObject("Palette", picker, new Vector2(100, 50), new Vector2(40, 20));
            var texture = new Texture2D(0, 0);
            // LoadImage resizes the empty texture to the 4 x 2 image.
            texture.LoadImage(Convert.FromBase64String(PalettePng));
            // The sprite covers all 4 x 2 texels, with its pivot at the bottom left.
            paletteObject.AddComponent<Image>().sprite = Sprite.Create(texture, new Rect(0, 0, 4, 2), Vector2.zero);
            palette = paletteObject.AddComponent<ColorPalette>();
            frame = UIObject("Highlight", paletteObject, Vector2.zero, Vector2.zero).AddComponent<Image>();
            paletteObject.AddComponent<ColorPaletteHighlight>().higthLihthImage = frame;
            var control = picker.AddComponent<ColorSelectControl>();
            control.ColorPalette = palette;
            control.AlphaScrollbar = new GameObject("Alpha").AddComponent<ExtendedScrollbar>();
            picker.SetActive(true);
            return control;
        }

        [Fact]
        public void AClickOnThePaletteChoosesTheColourUnderItAndTheFrameMarksIt()
        {
            ColorPalette palette;
            Image frame;
            var control = BuildPicker(out palette, out frame);
            var chosen = new List<Color>();
            control.ColorChanged.AddListener(chosen.Add);

            // 15 right of the centre of a 40 wide palette is its fourth column, 5 up the top row.
            palette.OnPointerClick(At(115, 55));

            // Listened to on the control, the pick arrives opaque.
            Assert.Equal(new[] { Blue }, chosen);
            var rect = (RectTransform)frame.transform;
            Assert.True(frame.gameObject.activeSelf);
            // One texel, 10 x 10 units.
            Assert.Equal(new Vector2(10, 10), rect.sizeDelta);
            Assert.Equal(new Vector2(30, -5), rect.anchoredPosition);
        }

        [Fact]
        public void PaletteRules()
        {
            ColorPalette palette;
            Image frame;
            var control = BuildPicker(out palette, out frame);
            var chosen = new List<Color>();
            palette.ColorChanged.AddListener(chosen.Add);
            // 15 left of the centre, on the line between the rows: the first column, which is red
            // in both rows.
            palette.OnPointerClick(At(85, 50));

            // A transparent texel keeps the colour, outside the palette nothing happens; each click inside tells it.
            palette.OnPointerClick(At(115, 45));
            palette.OnPointerClick(At(130, 50));
            // Both clicks inside the palette tell the same colour, the transparent texel repeating
            // the one already chosen.
            Assert.Equal(new[] { new Color(1, 0, 0, 0), new Color(1, 0, 0, 0) }, chosen);

            // The frame spans the red's two columns of both rows.
            var rect = (RectTransform)frame.transform;
            // Two red columns by two rows gives 20 x 20.
            Assert.Equal(new Vector2(20, 20), rect.sizeDelta);
            Assert.Equal(new Vector2(0, -10), rect.anchoredPosition);

            // A colour not on the palette hides the frame.
            control.CurrentColor = new Color(1, 1, 0, 1);
            // Switching the palette object off and on is what makes the highlight check the colour
            // just set.
            frame.transform.parent.gameObject.SetActive(false);
            frame.transform.parent.gameObject.SetActive(true);
            Assert.False(frame.gameObject.activeSelf);
        }

        [Fact]
        public void TheAlphaScrollbarTellsItsValueOnReleaseUnlessToldWhileDragging()
        {
            ColorPalette palette;
            Image frame;
            var control = BuildPicker(out palette, out frame);
            var alphas = new List<float>();
            control.ColorChanged.AddListener(color => alphas.Add(color.a));
            var scrollbar = control.AlphaScrollbar;

            // While the pointer is held down, value changes are not told.
            scrollbar.OnPointerDown(At(0, 0));
            scrollbar.value = 0.3f;
            scrollbar.value = 0.5f;
            // The release tells only the last value, 0.5.
            scrollbar.OnPointerUp(At(0, 0));
            Assert.Equal(new[] { 0.5f }, alphas);

            control.SendEventsWhileAlphaChanging = true;
            scrollbar.OnPointerDown(At(0, 0));
            // With SendEventsWhileAlphaChanging on, the change is told during the drag, and the
            // release adds nothing.
            scrollbar.value = 0.6f;
            scrollbar.OnPointerUp(At(0, 0));
            Assert.Equal(new[] { 0.5f, 0.6f }, alphas);

            // A palette pick keeps the alpha; the same colour again tells nothing.
            palette.OnPointerClick(At(115, 55));
            palette.OnPointerClick(At(115, 55));
            Assert.Equal(new[] { 0.5f, 0.6f, 0.6f }, alphas);
            Assert.Equal(new Color(0, 0, 1, 0.6f), control.CurrentColor);
        }

        [Fact]
        public void TheColourWrapperSetsThePickerSilentlyAndTellsTheUsersChoice()
        {
            ColorPalette palette;
            Image frame;
            var control = BuildPicker(out palette, out frame);
            // The wrapper for this control is obtained through the uGUIWrappers service.
            var wrapper = RootContext.GetContainer().Resolve<uGUIWrappers>().Get<ColorSelectControlWrapper>(control);
            var told = new List<Color>();
            wrapper.ColorChanged += told.Add;

            // SetColor moves the control, and the scrollbar to 0.5, without raising ColorChanged.
            wrapper.SetColor(new Color(0, 1, 0, 0.5f));
            Assert.Equal(new Color(0, 1, 0, 0.5f), control.CurrentColor);
            Assert.Equal(0.5f, control.AlphaScrollbar.value);
            Assert.Empty(told);

            // A user's pick is passed on with the alpha that the wrapper set.
            palette.OnPointerClick(At(115, 55));
            Assert.Equal(new[] { new Color(0, 0, 1, 0.5f) }, told);
        }

        [Fact]
        public void PopupWindowsReportToTheManagerTheFirstOnePutsUnderTheirCanvas()
        {
            // Without a canvas there is no manager.
            UIObject("Lone", null, Vector2.zero, Vector2.zero).AddComponent<PopupWindowImpl>();
            // Lone has no Canvas above it, so its popup creates no manager.
            Assert.Empty(UnityEngine.Object.FindObjectsOfType<PopupWindowManagerMonobehavior>());

            var canvas = UIObject("Canvas", null, Vector2.zero, new Vector2(800, 600));
            canvas.AddComponent<Canvas>();
            var first = UIObject("First", canvas, Vector2.zero, Vector2.zero).AddComponent<PopupWindowImpl>();
            // The first popup under the canvas creates the manager as a child of the canvas.
            var manager = canvas.GetComponentInChildren<PopupWindowManagerMonobehavior>();
            var second = UIObject("Second", canvas, Vector2.zero, Vector2.zero).AddComponent<PopupWindowImpl>();

            Assert.Same(canvas.transform, manager.transform.parent);
            Assert.Single(canvas.GetComponentsInChildren<PopupWindowManagerMonobehavior>());
            // Both popups are listed in the order they were added.
            Assert.Equal(new PopupWindow[] { first, second }, manager.OpendPopUps);
            first.Close();
            Assert.Equal(new PopupWindow[] { second }, manager.OpendPopUps);
            // CloseAllPopUps empties the list and deactivates the windows that were still open.
            manager.CloseAllPopUps();
            Assert.Empty(manager.OpendPopUps);
            Assert.False(second.gameObject.activeSelf);

            // A destroyed manager is put there again by the next popup window.
            UnityEngine.Object.DestroyImmediate(manager.gameObject);
            // The new manager lists only the third popup, so none of the earlier ones carry over.
            var third = UIObject("Third", canvas, Vector2.zero, Vector2.zero).AddComponent<PopupWindowImpl>();
            Assert.Equal(new PopupWindow[] { third }, canvas.GetComponentInChildren<PopupWindowManagerMonobehavior>().OpendPopUps);
        }

        [Fact]
        public void TheSliderNodeTellsEachChangeAndThoseTheUserMakesApart()
        {
            var go = new GameObject("Zoom", typeof(DynamicRangeSlider));
            var node = go.AddComponent<uScript_uGUIDynamicRangeSliderValueChangedEvent>();
            var changed = new List<float>();
            var byUser = new List<float>();
            node.ValueChanged += (sender, args) => changed.Add(args.Value);
            node.ValueChangedByUser += (sender, args) => byUser.Add(args.Value);
            var slider = go.GetComponent<DynamicRangeSlider>();

            slider.value = 0.25f;
            // A change made between pointer down and up counts as the user's.
            slider.OnPointerDown(At(0, 0));
            slider.value = 0.75f;
            slider.OnPointerUp(At(0, 0));
            // A disabled node passes nothing on, so the value 1 reaches neither list.
            node.enabled = false;
            slider.value = 1f;

            Assert.Equal(new[] { 0.25f, 0.75f }, changed);
            Assert.Equal(new[] { 0.75f }, byUser);
        }

        [Fact]
        public void TheAnchoredPositionNodeScalesScreenPixelsToTheRootCanvas()
        {
            var root = UIObject("GUI", null, Vector2.zero, new Vector2(800, 450));
            var marker = UIObject("Marker", root, Vector2.zero, new Vector2(10, 10));
            var plain = new GameObject("Plain");
            plain.transform.localPosition = new Vector3(1, 2, 3);

            new uScriptAct_RectTransformSetAnchoredPosition().SetAnchoredPosition(marker, new Vector2(960, 270));
            new uScriptAct_RectTransformSetAnchoredPosition().SetAnchoredPosition(plain, new Vector2(960, 270));

            // Both axes scale by the same factor, 400 / 960 = 112.5 / 270, under the 800 x 450
            // root.
            Assert.Equal(new Vector2(400, 112.5f), ((RectTransform)marker.transform).anchoredPosition);
            // An object without a RectTransform is left where it was.
            Assert.Equal(new Vector3(1, 2, 3), plain.transform.localPosition);
        }
    }
}
