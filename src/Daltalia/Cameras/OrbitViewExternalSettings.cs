namespace Daltalia.Cameras
{
	/// <summary>
	/// The orbit view's settings given from outside it (its limits). The orbit view camera's
	/// mechanic is not in the sources, so nothing reads them yet.
	/// </summary>
	public class OrbitViewExternalSettings
	{
	}
}
