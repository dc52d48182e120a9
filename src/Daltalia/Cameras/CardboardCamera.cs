/*
 * Camera whose root controller and per-instance controller are the same injected cardboard
 * transform controller. Its teleport event also updates that controller's headset yaw.
 */
using UnityEngine;
using Daltalia.DependencyInjection;

namespace Daltalia.Cameras 
{
    public class CardboardCamera : DaltaliaCameraImpl 
    {
        [Inject]
        private CardboardTransformController cardboardTransformController;

        protected override void UpdateActionsSubscription() 
        {
            base.UpdateActionsSubscription();
        }

        protected override TransformController CreateRootController() 
        {
            return cardboardTransformController;
        }

        protected override TransformController CreateController() 
        {
            // Returns the shared injected instance rather than creating a new one.
            return CreateRootController();
        }

        [AfterInject]
        void LateInit()
        {
            // The handler is hooked up here because the controller field is set only by injection.
            OnTeleport += cardboardTransformController.OnTeleport;
        }
    }
}
