/*
 * Declares an object that is given a tracked controller and its input device to check for
 * interaction.
 */
namespace Daltalia.Vive {
    public interface ViveInteractableObject {
        void CheckForInteraction(
            SteamVR_TrackedObject controller,
            SteamVR_Controller.Device controllerInputDevice);
    }
}
