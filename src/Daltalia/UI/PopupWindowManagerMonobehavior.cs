using System;
using System.Collections.Generic;
using UnityEngine;

namespace Daltalia.UI
{
    /// <summary>
    /// The popup windows' manager, which the first popup window under a canvas puts there from the
    /// prefab Resources/PopupWindowManagerImpl: it keeps the popups open in the order they opened,
    /// and tells when it is destroyed.
    /// </summary>
    public class PopupWindowManagerMonobehavior : MonoBehaviour, PopupWindowManager
    {
        private readonly List<PopupWindow> opened = new List<PopupWindow>();

        public event Action<PopupWindow> PopupOpend = _ => { };

        public event Action<PopupWindow> PopupClosed = _ => { };

        public event Action OnDestroying = () => { };

        public IEnumerable<PopupWindow> OpendPopUps
        {
            get { return opened; }
        }

        public void OpenPopup(PopupWindow popupWindow, PopupWindow parent)
        {
            if (opened.Contains(popupWindow))
                return;
            opened.Add(popupWindow);
            PopupOpend(popupWindow);
        }

        public void ClosePopup(PopupWindow popupWindow)
        {
            if (opened.Remove(popupWindow))
                PopupClosed(popupWindow);
        }

        public void CloseAllPopUps()
        {
            foreach (var popupWindow in opened.ToArray())
            {
                popupWindow.Close();
                ClosePopup(popupWindow);
            }
        }

        private void OnDestroy()
        {
            OnDestroying();
        }
    }
}
