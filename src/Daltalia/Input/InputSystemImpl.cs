/*
 * Implements the input system as a front over per-device subsystems: axis, keyboard, mouse,
 * touches and virtual buttons. The container hands each subsystem in through an InjectMethod,
 * which stores it and adds it to a list keyed by the subsystem's priority. After injection the
 * system hooks its Update into the update manager and lets each plugin attach; each update then
 * calls Update on every registered subsystem in list order. Subscribe and Unsubscribe calls are
 * forwarded to the matching subsystem, so each one needs that subsystem to have been injected
 * first.
 */
using System.Collections.Generic;
using Daltalia.DependencyInjection;
using Daltalia.Misc;


namespace Daltalia.Input
{
    public class InputSystemImpl : InputSystem
    {
        /// <summary>
        /// Update and UnsubscribeAll walk this list; subsystems are added only through
        /// RegisterSubSystem.
        /// </summary>
        private readonly CustomSortedList<InputSubSystem, int> subSystems = new CustomSortedList<InputSubSystem, int>();
        private Axis.SubSystem axisSubSystem;
        [Inject]
        private readonly InputSystemPlugin[] plugins;
        [Inject]
        private readonly UpdateManager updateManager;
        private Keyboard.SubSystem keyboardSubSystem;
        private Mouse.SubSystem mouseSubSystem;
        private Touches.SubSystem touchesSubSystem;
        private VirtualButtons.SubSystem virtualButtonsSubSystem;

        /// <summary>
        /// Same as the three-argument overload with EachFrame.
        /// </summary>
        public void Subscribe(Axis.EventTarget target, string axisName)
        {
            axisSubSystem.Subscribe(target, axisName, Axis.SendMode.EachFrame);
        }

        public void Subscribe(Axis.EventTarget target, string axisName, Axis.SendMode sendMode)
        {
            axisSubSystem.Subscribe(target, axisName, sendMode);
        }

        public void Unsubscribe(Axis.EventTarget target, string axisName)
        {
            axisSubSystem.Unsubscribe(target, axisName);
        }

        public void Unsubscribe(Axis.EventTarget target)
        {
            axisSubSystem.Unsubscribe(target);
        }

        /// <summary>
        /// Called by the container during injection; keeps the subsystem for the axis methods and
        /// registers it for updates and UnsubscribeAll.
        /// </summary>
        [InjectMethod]
        void InitializeAxisSubSystem(Axis.SubSystem axisSubSystem)
        {
            this.axisSubSystem = axisSubSystem;
            RegisterSubSystem(axisSubSystem);
        }

        public IEnumerable<InputSubSystem> SubSystems
        {
            get
            {
                return subSystems;
            }
        }

        // это не оч производителньое решение быстрый функций очистки
        public void UnsubscribeAll(InputEventTarget target)
        {
            // Every registered subsystem is asked to drop the target; a subsystem ignores targets
            // of other kinds, as Axis.SubSystem's explicit Unsubscribe shows.
            subSystems.ForEach(subSystem => subSystem.Unsubscribe(target));
        }


        #region Регистрация подсистем

        /// <summary>
        /// Null and already registered subsystems are refused with an error log; the priority is
        /// read once, when the subsystem is added.
        /// </summary>
        protected void RegisterSubSystem(InputSubSystem subSystem)
        {
            if (subSystem == null)
            {
                UnityEngine.Debug.LogError("An attempt to register null subsystem");
                return;
            }
            if (subSystems.Contains(subSystem))
            {
                UnityEngine.Debug.LogError(string.Format("An attempt to register subsystem [{0}] twice", subSystem.GetType().FullName));
                return;
            }
            var prio = subSystem.GetPriority();
            subSystems.Add(subSystem, prio);
        }

        /// <summary>
        /// Logs an error when the subsystem was never registered.
        /// </summary>
        protected void UnregisterSubSystem(InputSubSystem subSystem)
        {
            if (!subSystems.RemoveItem(subSystem))
                UnityEngine.Debug.LogError(string.Format("An attempt to unregister subsystem [{0}], that not registered", subSystem.GetType().FullName));
        }

        #endregion
        #region Обновление

        /// <summary>
        /// Hooks Update into the update manager, then lets each injected plugin attach to this
        /// system.
        /// </summary>
        [AfterInject]
        private void Inject()
        {
            // подписываем метод обновления ролстера у менеджера обновлений
            updateManager.UpdateAdd(Update);
            
            // даем всем плагинам присоедениться к нашей системе
            foreach (var plugin in plugins)
                plugin.Attach(this);
        }

        /// <summary>
        /// Subsystems are updated in the order of the sorted list.
        /// </summary>
        private void Update()
        {
            // вызываем методы обновления у каждой из подсистем
            subSystems.ForEach(subSystem => subSystem.Update());
        }

        #endregion
        #region Клавитура

        /// <summary>
        /// keyboardSubSystem is set by InitializeKeyboardSubSystem during injection.
        /// </summary>
        public void Subscribe(Keyboard.EventTarget target)
        {
            keyboardSubSystem.Subscribe(target);
        }

        public void Subscribe(Keyboard.EventTarget target, UnityEngine.KeyCode keyCode)
        {
            keyboardSubSystem.Subscribe(target, keyCode);
        }

        public void Unsubscribe(Keyboard.EventTarget target, UnityEngine.KeyCode keyCode)
        {
            keyboardSubSystem.Unsubscribe(target, keyCode);
        }

        public void Unsubscribe(Keyboard.EventTarget target)
        {
            keyboardSubSystem.Unsubscribe(target);
        }

        [InjectMethod]
        void InitializeKeyboardSubSystem(Keyboard.SubSystem keyboardSubSystem)
        {
            this.keyboardSubSystem = keyboardSubSystem;
            RegisterSubSystem(keyboardSubSystem);
        }

        #endregion
        #region Мышка

        public void Subscribe(Mouse.EventTarget target)
        {
            mouseSubSystem.Subscribe(target);
        }

        public void Unsubscribe(Mouse.EventTarget target)
        {
            mouseSubSystem.Unsubscribe(target);
        }

        [InjectMethod]
        void InitializeMouseSubSystem(Mouse.SubSystem mouseSubSystem)
        {
            this.mouseSubSystem = mouseSubSystem;
            RegisterSubSystem(mouseSubSystem);
        }

        #endregion
        #region Тачи

        public void Subscribe(Touches.EventTarget target)
        {
            touchesSubSystem.Subscribe(target);
        }

        public void Subscribe(Touches.EventTarget target, int fingerID)
        {
            touchesSubSystem.Subscribe(target, fingerID);
        }

        public void Unsubscribe(Touches.EventTarget target)
        {
            touchesSubSystem.Unsubscribe(target);
        }

        [InjectMethod]
        void InitializeTouchesSubSystem(Touches.SubSystem touchesSubSystem)
        {
            this.touchesSubSystem = touchesSubSystem;
            RegisterSubSystem(touchesSubSystem);
        }

        #endregion
        #region Виртуальные кнопки

        public void Subscribe(VirtualButtons.EventTarget target, string virtualButtonName, VirtualButtons.ButtonState mask)
        {
            virtualButtonsSubSystem.Subscribe(target, virtualButtonName, mask);
        }

        public void Unsubscribe(VirtualButtons.EventTarget target, string virtualButtonName)
        {
            virtualButtonsSubSystem.Unsubscribe(target, virtualButtonName);
        }

        public void Unsubscribe(VirtualButtons.EventTarget target)
        {
            virtualButtonsSubSystem.Unsubscribe(target);
        }
        #endregion

        
        [InjectMethod]
        void InitializeVirtualButtonsSubSystem(VirtualButtons.SubSystem virtualButtonsSubSystem)
        {
            this.virtualButtonsSubSystem = virtualButtonsSubSystem;
            RegisterSubSystem(virtualButtonsSubSystem);
        }
           
    }

    
}
