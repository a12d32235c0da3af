using UnityEngine;

public class ExitButtonGameplayHandler : MonoBehaviour 
{
	public string GameplayExitSceneName;

	// Use this for initialization
	void Start ()
	{
		// Stop physics from continuing as we are now exiting.
		Time.timeScale = 0.0001f;
		
		// Add in a regular exit addvertisement
		AdInitializer.ShowGameplayExitDialogueAdd();

		// Overwrites any scene name set in the Inspector, so the main menu name is always used.
		GameplayExitSceneName = MASHGameplaySettings.getMAIN_MENU_NAME();
	}

	public void ExitGameplayNoPressed() {
		// Allow physics again to continue.
		Time.timeScale = 1.0f;

		// Kill the dialogue as we are no longer going anywhere.
		Destroy (gameObject);
	}

	/// <summary>
	/// Time scale is restored before loading so the main menu does not open near-frozen.
	/// </summary>
	public void ExitGameplayYesPressed() {
		// Allow physics again to continue.
		Time.timeScale = 1.0f;

		MASHApplication.LoadLevel (GameplayExitSceneName);

		AdInitializer.ShowBackToMainMenuScreenAdd();
	}

	// Update is called once per frame
	void Update () 
	{
	
	}
}
