/*
 * Exposes ColorSelectControl to callers as a plain Action, reporting only changes the user makes.
 * While SetColor pushes a color in, callbackBlock drops the echo that ColorChanged would send.
 */
using System;
using Daltalia.ActionsSystem;
using Daltalia.DependencyInjection;
using UnityEngine;
using UnityEngine.Events;

namespace Daltalia.UI
{
    public class ColorSelectControlWrapper : uGUIControlWrapper
    {
        /// <summary>
        /// Set only for the duration of SetColor.
        /// </summary>
        bool callbackBlock;

        [Inject("for_wrapper")]
        private readonly ColorSelectControl colorSelectControl;

        public Action<Color> ColorChanged = _ => { };

        #region Interface

        public void SetColor(Color color)
        {
            callbackBlock = true;
            try
            {
                colorSelectControl.CurrentColor = color;
            }
            finally
            {
                // Cleared in finally so an exception cannot leave all later callbacks muted.
                callbackBlock = false;
            }
        }

        #endregion

        void OnColorChanged(Color color)
        {
            if (callbackBlock)
                return;

            ColorChanged.Invoke(color);
        }

        [AfterInject]
        private void Init()
        {
            colorSelectControl.ColorChanged.AddListener(OnColorChanged);
        }
    }
}
