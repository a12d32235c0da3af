/*
 * Checks the jobs with xUnit on the stub engine: the arrow trigger against player and non-player
 * tags, bus selection with XP on either side of the price, and the exit dialogs' time scale and
 * answers. Each test gets a fresh menu, and console output goes into a writer so that messages
 * logged by the stubs (scene loads, quitting, destroying) can be asserted as text.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class JobTests
{
	private StringWriter console = new StringWriter();
	private BusContent menu = new GameObject("Menu").AddComponent<BusContent>();

	public JobTests()
	{
		Console.SetOut(console);
		menu.NSM = new GameObject("NSM").AddComponent<NewSelectionMenu>();
		menu.NSM.Purchase = new GameObject("Purchase");
		menu.NSM.DontPurchase = new GameObject("DontPurchase");
		// Purchase starts off, so it can only end up active because the locked bus was selected.
		menu.NSM.Purchase.SetActive(false);
		menu.buses = new GameObject("Buses");
		menu.busModels = new[] { new GameObject("Bus0"), new GameObject("Bus1") };
	}

	[Theory]
	[InlineData("PlayerColider", true)]
	[InlineData("Untagged", false)]
	public void OnlyThePlayerSwapsTheArrows(string tag, bool swapped)
	{
		GameObject arrowOn = new GameObject("ArrowOn"), arrowOff = new GameObject("ArrowOff");
		arrowOn.SetActive(false);
		ArrowEnable trigger = new GameObject("Trigger").AddComponent<ArrowEnable>();
		trigger.ArrowToEnable = new[] { arrowOn };
		trigger.ArrowToDisable = new[] { arrowOff };
		trigger.SendMessage("OnTriggerEnter", new GameObject("Player") { tag = tag }.AddComponent<Collider>());
		Assert.Equal(swapped, arrowOn.activeSelf);
		Assert.Equal(!swapped, arrowOff.activeSelf);
		// The trigger switches itself off only when the player touches it.
		Assert.Equal(!swapped, trigger.gameObject.activeSelf);
	}

	/// <summary>
	/// Builds a bus button under the menu and selects it, as the example does, with the price fixed
	/// at 100.
	/// </summary>
	private void Select(int id, bool isLock)
	{
		GameObject button = new GameObject("Button");
		button.transform.parent = menu.gameObject.transform;
		LockController bus = button.AddComponent<LockController>();
		bus.id = id;
		bus.isLock = isLock;
		bus.price = 100;
		menu.VehicleSelect(button);
	}

	[Theory]
	[InlineData(100f, true)]
	[InlineData(99f, false)]
	public void AnUnlockedBusIsShownAndALockedOneOpensThePanelTheXpAllows(float xp, bool enough)
	{
		PlayerPrefs.SetFloat(Constant.XP_PREF, xp);
		Select(1, false);
		Assert.Same(menu.gameObject, menu.NSM.SelectedObjContent);
		Assert.Same(menu.busModels[1], NewSelectionMenu.Instance.selectedBus);
		Assert.False(menu.busModels[0].activeSelf);
		Select(0, true);
		Assert.Equal(enough, menu.NSM.Purchase.activeSelf);
		Assert.False(menu.buses.activeSelf);
		Assert.True(menu.busModels[1].activeSelf);
	}

	[Fact]
	public void GameplayExitYesLoadsTheMainMenu()
	{
		ExitButtonGameplayHandler dialog = new GameObject("Dialog").AddComponent<ExitButtonGameplayHandler>();
		dialog.SendMessage("Start", null);
		// Start slows time almost to a stop rather than to zero; the main menu dialog uses 0.00001
		// instead.
		Assert.Equal(0.0001f, Time.timeScale);
		dialog.ExitGameplayYesPressed();
		Assert.Equal(1, Time.timeScale);
		Assert.Contains("Loaded scene MainMenu", console.ToString());
	}

	[Fact]
	public void MainMenuExitYesQuitsAndNoDestroysTheDialog()
	{
		ExitButtonMainMenuHandler dialog = new GameObject("Dialog").AddComponent<ExitButtonMainMenuHandler>();
		dialog.SendMessage("Start", null);
		Assert.Equal(0.00001f, Time.timeScale);
		dialog.ExitGameplayYesPressed();
		Assert.Equal(1, Time.timeScale);
		// Zeroing time first shows that No restores 1 itself rather than keeping the value left by
		// Yes.
		Time.timeScale = 0;
		dialog.ExitGameplayNoPressed();
		Assert.Equal(1, Time.timeScale);
		Assert.Contains("Application quits", console.ToString());
		Assert.Contains("Destroyed Dialog", console.ToString());
	}
}
