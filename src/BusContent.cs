/*
 * Handles a vehicle pick in the selection menu. The picked object's LockController is checked
 * against XP read from PlayerPrefs: a locked vehicle opens the purchase or can't-afford panel and
 * hides the bus group, while an unlocked one saves its id as SelectedVehicleNum. Then only the bus
 * model at the saved index is shown and handed to the menu singleton.
 */
using UnityEngine;

public class BusContent : MonoBehaviour
{

	public NewSelectionMenu NSM;
	public GameObject[] busModels;
	public GameObject buses;

	private float xp;

	private bool xpUpdated;

	public float XP
	{
		get { return xp; }
		set
		{
			xp = value;
			xpUpdated = true;
		}
	}

	int index => PlayerPrefs.GetInt("SelectedVehicleNum");

	#region VehicleController
	public void VehicleSelect(GameObject obj)
	{
		VehicleLockController(obj);
	
		// Read after the lock check, so a locked pick keeps the earlier vehicle shown.
		int selectedVehicle = PlayerPrefs.GetInt("SelectedVehicleNum");
		for (int i = 0; i < busModels.Length; i++)
		{

			if(i == selectedVehicle)
			{
				busModels[i].SetActive(true);
				NewSelectionMenu.Instance.selectedBus = busModels[i];
				Debug.Log("bus num showing " + selectedVehicle);
			}
			else 
			{
				Debug.LogError("false kar rha hai" + i);
				busModels[i].SetActive(false);
            }

		}
	}

	private void VehicleLockController(GameObject obj)
	{
		NSM.SelectedObj = obj;
		NSM.SelectedObjContent = obj.transform.parent.gameObject;
		
	

		XP = PlayerPrefs.GetFloat(Constant.XP_PREF);

		if (obj.GetComponent<LockController>().isLock)
		{
			if (XP >= obj.GetComponent<LockController>().price)
			{
				NSM.Purchase.SetActive(true);
				buses.SetActive(false);
			}
			else
			{
				NSM.DontPurchase.SetActive(true);
				buses.SetActive(false);
			}
		}
		else
		{
			ResetCar(obj);
		}
	}

	private void ResetCar(GameObject obj)
	{
		PlayerPrefs.SetInt("SelectedVehicleNum", obj.GetComponent<LockController>().id);
		
	}
	#endregion
}
