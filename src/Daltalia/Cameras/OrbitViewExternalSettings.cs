namespace Daltalia.Cameras
{
	/// <summary>
	/// The orbit view's settings given from outside it (its limits): how near to and far from its
	/// target the camera may be, and the least and most that its view may look down, in degrees
	/// (MinPitch, MaxPitch).
	/// </summary>
	public class OrbitViewExternalSettings
	{
		public float MinDistance = 2f;
		public float MaxDistance = 500f;
		public float MinPitch = 0f;
		public float MaxPitch = 85f;
	}
}
