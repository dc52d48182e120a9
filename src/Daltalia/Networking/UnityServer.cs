namespace Daltalia.Networking
{
    /// <summary>
    /// The server side of the networking, which NetworkingModule registers.
    /// </summary>
    public class UnityServer
    {
    }
}
