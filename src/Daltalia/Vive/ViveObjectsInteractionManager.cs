/*
 * Declares a matching pair of calls to register and unregister interactable objects.
 */
namespace Daltalia.Vive {
    public interface ViveObjectsInteractionManager {
        void RegisterObject(ViveInteractableObject obj);
        void UnregisterObject(ViveInteractableObject obj);
    }
}
