using UnityEngine;

/// <summary>
/// Unlike the gameplay handler, confirming quits the application rather than loading a scene.
/// </summary>
public class ExitButtonMainMenuHandler : MonoBehaviour 
{

	// Use this for initialization
	void Start ()
	{
		// Stop physics from continuing as we are now exiting.
		Time.timeScale = 0.00001f;

		AdInitializer.ShowMainMenuExitDialogueAdd();
	}

	public void ExitGameplayNoPressed() {
		// Allow physics again to continue.
		Time.timeScale = 1.0f;
		
		// Kill the dialogue as we are no longer going anywhere.
		Destroy (gameObject);
	}
	
	public void ExitGameplayYesPressed() {
		// Allow physics again to continue.
		Time.timeScale = 1.0f;

		Debug.Log ("Quting Application");
		// This is ignored when running in the editor.
		Application.Quit ();
	}

	// Update is called once per frame
	void Update () 
	{
	
	}
}
