// Stand-in for the CrossPlatformInput namespace of Unity's standard assets: Z01Spawn and ZAwake import it
// and call nothing of it, so it holds only the class that names it.
namespace UnityStandardAssets.CrossPlatformInput
{
    public static class CrossPlatformInputManager { }
}
