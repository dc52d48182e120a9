// Stand-in for uWebKit's UWKCore, a web browser core that renders pages into textures; there is no browser core here.
public static class UWKCore
{
    public static void Init()
    {
    }
}
