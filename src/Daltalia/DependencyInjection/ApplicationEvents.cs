/*
 * Declares paired register and unregister calls for application lifecycle callbacks. Pause and
 * focus handlers receive a bool, while quit, GUI, gizmo drawing and level load handlers take no
 * arguments.
 */
using System;

namespace Daltalia.DependencyInjection {
    public interface ApplicationEvents {
        void ApplicationPauseHandlerRegister(Action<bool> action);
        void ApplicationPauseHandlerUnregister(Action<bool> action);
        void ApplicationFocusHandlerRegister(Action<bool> action);
        void ApplicationFocusHandlerUnregister(Action<bool> action);
        void ApplicationQuitHandlerRegister(Action action);
        void ApplicationQuitHandlerUnregister(Action action);
        void OnGUIHandlerRegister(Action action);
        void OnGUIHandlerUnregister(Action action);
        void OnDrawGizmosHandlerRegister(Action action);
        void OnDrawGizmosHandlerUnregister(Action action);
        void OnLevelLoadHandlerRegister(Action action);
        void OnLevelLoadHandlerUnregister(Action action);
    }
}
