using System;
using UnityEngine;
using UnityEngine.Events;

namespace Daltalia.UI
{
    /// <summary>
    /// A panel shown and hidden with its object; OnChangePopupState tells when it opens (true) and
    /// closes (false).
    /// </summary>
    public class Window : MonoBehaviour
    {
        [Serializable]
        public class PopupStateEvent : UnityEvent<bool> { }

        public PopupStateEvent OnChangePopupState = new PopupStateEvent();

        protected virtual void Awake()
        {
        }

        protected virtual void OnEnable()
        {
            OnChangePopupState.Invoke(true);
        }

        protected virtual void OnDisable()
        {
            OnChangePopupState.Invoke(false);
        }
    }
}
