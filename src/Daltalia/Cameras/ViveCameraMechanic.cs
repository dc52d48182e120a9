namespace Daltalia.Cameras
{
	/// <summary>
	/// The Vive camera's mechanic: it walks where the headset looks.
	/// </summary>
	public interface ViveCameraMechanic : WalkCameraMechanic
	{
	}
}
