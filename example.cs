/*
 * Runs three scenes by hand against the stub engine: the player touching an arrow trigger, a menu
 * selecting an unlocked bus and then a locked one, and both exit dialogs opened and answered.
 * Engine calls such as OnTriggerEnter and Start are sent with SendMessage, and each scene prints
 * what it changed.
 */
#:project Game.csproj
using UnityEngine;

// Plays the engine's part for each job and prints what changed.
GameObject arrow = new GameObject("Arrow");
arrow.SetActive(false);
ArrowEnable trigger = new GameObject("Trigger").AddComponent<ArrowEnable>();
trigger.ArrowToEnable = new[] { arrow };
trigger.ArrowToDisable = new GameObject[0];
// The tag must read PlayerColider exactly; the tests show that any other tag leaves the arrows and
// the trigger as they were.
trigger.SendMessage("OnTriggerEnter", new GameObject("Player") { tag = "PlayerColider" }.AddComponent<Collider>());
Console.WriteLine($"Arrow {arrow.activeSelf}, trigger {trigger.gameObject.activeSelf}");

BusContent menu = new GameObject("Menu").AddComponent<BusContent>();
menu.NSM = new GameObject("NSM").AddComponent<NewSelectionMenu>();
menu.NSM.DontPurchase = new GameObject("DontPurchase");
menu.NSM.DontPurchase.SetActive(false);
menu.buses = new GameObject("Buses");
menu.busModels = new[] { new GameObject("Bus0"), new GameObject("Bus1") };
// 50 XP is below the price of 100 set in the loop, which is the case the tests treat as not enough
// XP.
PlayerPrefs.SetFloat(Constant.XP_PREF, 50);
// Counting down selects unlocked bus 1 first and locked bus 0 second.
for (int id = 1; id >= 0; id--)
{
	GameObject button = new GameObject("Button");
	button.transform.parent = menu.gameObject.transform;
	LockController bus = button.AddComponent<LockController>();
	bus.id = id;
	bus.isLock = id == 0;
	bus.price = 100;
	menu.VehicleSelect(button);
}
Console.WriteLine($"{NewSelectionMenu.Instance.selectedBus.name} shown, DontPurchase {menu.NSM.DontPurchase.activeSelf}");

ExitButtonGameplayHandler gameplayExit = new GameObject("GameplayExit").AddComponent<ExitButtonGameplayHandler>();
gameplayExit.SendMessage("Start", null);
gameplayExit.ExitGameplayYesPressed();
ExitButtonMainMenuHandler mainMenuExit = new GameObject("MainMenuExit").AddComponent<ExitButtonMainMenuHandler>();
mainMenuExit.SendMessage("Start", null);
mainMenuExit.ExitGameplayNoPressed();
Console.WriteLine("Time scale " + Time.timeScale);
