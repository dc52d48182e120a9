namespace Daltalia.Cameras
{
	/// <summary>
	/// The Cardboard camera's mechanic: it moves where the head looks.
	/// </summary>
	public interface CardboardCameraMechanic : InteractiveCameraMechanic
	{
	}
}
