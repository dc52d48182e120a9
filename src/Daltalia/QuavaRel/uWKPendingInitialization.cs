/*
 * Calls UWKCore.Init once, a set number of frames after this component is first enabled, counting
 * frames through the injected UpdateManager. When the count reaches zero it unregisters, marks
 * itself initialized and calls Init, and later enables do nothing. Disabling earlier removes the
 * callback, and re-enabling resumes counting from the remaining value.
 */
namespace Daltalia.QuavaRel
{
    using Daltalia.DependencyInjection;
    using UnityEngine;

    public class uWKPendingInitialization : MonoBehaviourInject
    {
        [Inject]
        private UpdateManager updateManager;

        private bool isUpdateInstalled;

        private bool isInitialized;

        /// <summary>
        /// Decremented once per update; a value of 10 calls Init on the tenth update, and 0 or less
        /// calls it on the first.
        /// </summary>
        public int framesToDelay = 10;

        private void OnEnable()
        {
            if (this.isInitialized)
            {
                return;
            }

            this.updateManager.UpdateAdd(this.OnUpdate);
            this.isUpdateInstalled = true;
        }

        private void OnDisable()
        {
            this.RemoveUpdate();
        }

        private void RemoveUpdate()
        {
            if (this.isUpdateInstalled == false)
            {
                return;
            }

            this.isUpdateInstalled = false;
            this.updateManager.UpdateRemove(this.OnUpdate);
        }

        private void OnUpdate()
        {
            if (--this.framesToDelay <= 0)
            {
                this.RemoveUpdate();
                this.isInitialized = true;
                UWKCore.Init();
            }
        }
    }
}
