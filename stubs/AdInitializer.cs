// Stand-in for the ad service: each call only logs which ad was asked for.
using UnityEngine;

public class AdInitializer
{
	public static void ShowGameplayExitDialogueAdd()
	{
		Debug.Log("Ad: gameplay exit dialogue");
	}

	public static void ShowMainMenuExitDialogueAdd()
	{
		Debug.Log("Ad: main menu exit dialogue");
	}

	public static void ShowBackToMainMenuScreenAdd()
	{
		Debug.Log("Ad: back to main menu screen");
	}
}
