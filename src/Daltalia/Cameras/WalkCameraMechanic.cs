namespace Daltalia.Cameras
{
	/// <summary>
	/// The walk camera's mechanic: it moves on the ground plane.
	/// </summary>
	public interface WalkCameraMechanic : InteractiveCameraMechanic
	{
	}
}
