/*
 * Exposes ComboBox to callers as an index-based Action that reports only user-driven changes.
 * callbackBlock drops the SelectionChanged echo while SetSelectedItemIndex pushes an index in.
 */
using System;
using Daltalia.ActionsSystem;
using Daltalia.DependencyInjection;
using UnityEngine;
using UnityEngine.Events;

namespace Daltalia.UI
{
    public class ComboBoxWrapper : uGUIControlWrapper
    {
        bool callbackBlock;

        [Inject("for_wrapper")]
        private readonly ComboBox comboBox;

        public Action<int> SelectedItemIndexChanged = _ => { };

        #region Interface

        public void SetSelectedItemIndex(int index)
        {
            callbackBlock = true;
            try
            {
                // Selecting the item that is already selected raises nothing, so the flag is not
                // needed in that case.
                comboBox.SelectedItemIndex = index;
            }
            finally
            {
                // Cleared in finally so an exception cannot leave callbacks muted for good.
                callbackBlock = false;
            }
        }

        #endregion

        private void OnSelectionChanged()
        {
            if (callbackBlock)
                return;

            SelectedItemIndexChanged.Invoke(comboBox.SelectedItemIndex);
        }

        [AfterInject]
        private void Init()
        {
            comboBox.SelectionChanged.AddListener(OnSelectionChanged);
        }
    }
}
