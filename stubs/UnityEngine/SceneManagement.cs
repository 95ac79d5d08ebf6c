// Stand-in for Unity's UnityEngine.SceneManagement namespace: twenty scripts import it and call nothing
// of it, so it holds only the class that names it.
namespace UnityEngine.SceneManagement
{
    public static class SceneManager { }
}
