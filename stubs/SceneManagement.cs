// Stand-in for Unity's scene manager; the host sets the build index.
namespace UnityEngine.SceneManagement;

public class Scene
{
    public int buildIndex;
}

public static class SceneManager
{
    private static Scene activeScene = new Scene();
    public static Scene GetActiveScene() => activeScene;
}
