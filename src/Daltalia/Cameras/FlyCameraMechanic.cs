/*
 * Interactive camera mechanic extended with a vertical movement input, MoveUpDown.
 */
namespace Daltalia.Cameras
{
	public interface FlyCameraMechanic : InteractiveCameraMechanic
	{
		void MoveUpDown(float value);
	}
}
