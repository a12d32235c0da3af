/*
 * Loads a scene by name through SceneManager, replacing the open scenes.
 */
using UnityEngine.SceneManagement;

public class MASHApplication
{
	public static void LoadLevel(string name)
	{
		SceneManager.LoadScene(name);
	}
}
