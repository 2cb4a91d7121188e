// Stand-in for the Unity engine's scene loading (UnityEngine.SceneManagement).
namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		// The scene opens at the end of the frame.
		public static void LoadScene(string sceneName)
		{
			Engine.next = sceneName;
		}
	}
}
