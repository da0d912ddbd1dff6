// Stand-in for the Unity engine: scene loading. At the end of the frame every object of the scene is gone.
namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadScene(string sceneName)
        {
            System.Console.WriteLine("scene: " + sceneName);
            PlayerLoop.sceneToLoad = sceneName;
        }
    }
}
