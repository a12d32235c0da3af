/*
 * Holds the selection menu's panels and chosen bus; Awake publishes the newest instance through
 * the static Instance.
 */
using UnityEngine;

public class NewSelectionMenu : MonoBehaviour
{
	public static NewSelectionMenu Instance;

	public GameObject SelectedObj;
	public GameObject SelectedObjContent;
	public GameObject Purchase;
	public GameObject DontPurchase;
	public GameObject selectedBus;

	void Awake()
	{
		Instance = this;
	}
}
