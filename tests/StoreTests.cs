/*
 * Checks the store items: equip slots, game-mode tuning that follows the fetched list and
 * otherwise the inspector fields, upgrade levels read from PlayerPrefs with fetched costs, and the
 * consumable flag set on waking. GameTest's Fetch writes a price list to a temporary file and
 * plays one frame. FetchPrices has filled its static tables before any item is made or read.
 */
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

public class StoreTests : GameTest {

	/// <summary>
	/// The fifteen getters in the order of the price list's columns, so the result lines up with a
	/// line's values 1 to 15.
	/// </summary>
	static float[] Tuning (GameModeItem item) {
		return new float[] {item.GetStartDistance(), item.GetMultiplier(), item.GetStartSpeed(), item.GetSpeedIncrease(),
			item.GetSpeedMax(), item.GetStumbleReduction(), item.GetStumbleRecovery(), item.GetYardMin(), item.GetYardMax(),
			item.GetRoofMin(), item.GetRoofMax(), item.GetCarMin(), item.GetCarMax(), item.GetTrenchMin(), item.GetTrenchMax()};
	}

	// A GameModeItem whose fifteen inspector fields hold 101 to 115.
	GameModeItem Mode (GameModeItem.GameMode mode) {
		GameModeItem item = scene.AddComponent<GameModeItem>();
		item.myGameMode = mode;
		int value = 100;
		// Reflection takes the public fields that GameModeItem itself declares and skips the
		// first. It fills the rest in order with 101, 102 and so on, each converted to its field's
		// int or float type.
		foreach (FieldInfo field in typeof(GameModeItem).GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly).Skip(1)) {
			field.SetValue(item, Convert.ChangeType(++value, field.FieldType));
		}
		return item;
	}

	/// <summary>
	/// What Tuning should give when nothing was fetched for the mode: 101 to 115 as floats.
	/// </summary>
	static readonly float[] inspector = Enumerable.Range(101, 15).Select(i => (float)i).ToArray();

	[Fact]
	public void EachItemEquipsIntoItsSlot () {
		Assert.Equal(StoreManager.EquipType.Censor, scene.AddComponent<CensorItem>().equipType());
		Assert.Equal(StoreManager.EquipType.Fun, scene.AddComponent<FunItem>().equipType());
		Assert.Equal(StoreManager.EquipType.Streaker, scene.AddComponent<StreakerItem>().equipType());
		Assert.Equal(StoreManager.EquipType.GameMode, scene.AddComponent<GameModeItem>().equipType());
	}

	[Fact]
	public void GameModeAnswersFetchedTuningElseInspectorFields () {
		// Only Hard is listed, so Hard answers the line's values, with 2.5 showing that float
		// columns parse, while Normal falls back to 101 to 115.
		Fetch("Hard, 1, 2.5, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15\n");
		Assert.Equal(new float[] {1, 2.5f, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15}, Tuning(Mode(GameModeItem.GameMode.Hard)));
		Assert.Equal(inspector, Tuning(Mode(GameModeItem.GameMode.Normal)));
	}

	[Fact]
	public void FailedFetchLeavesInspectorTuning () {
		// null points Fetch at a deleted file, so WWW sets its error and the tables stay empty.
		Fetch(null);
		Assert.Equal(inspector, Tuning(Mode(GameModeItem.GameMode.Hard)));
	}

	UpgradeItem Upgrade (InventoryManager.UpgradeableType type) {
		// Sets InventoryManager.instance before the item is made; the item gets three Dollars
		// levels costing 10, 20 and 30.
		scene.AddComponent<InventoryManager>();
		UpgradeItem item = scene.AddComponent<UpgradeItem>();
		item.upgradableType = type;
		item.levelCosts = new int[] {10, 20, 30};
		item.levelCurrency = new InventoryManager.ComsumableType[] {InventoryManager.ComsumableType.Dollars,
			InventoryManager.ComsumableType.Dollars, InventoryManager.ComsumableType.Dollars};
		item.levelDescriptions = new string[] {"level 0", "level 1", "level 2"};
		item.maxUpgradeString = "maxed out";
		return item;
	}

	[Fact]
	public void UpgradeFollowsSavedLevelAndFetchedCosts () {
		// The fetched Magnet costs 150, 400, 900 replace the item's 10, 20, 30, so saved level 1
		// gives index 1: "level 1", 400 and the item's Dollars.
		Fetch("Magnet, 150, 400, 900\n");
		UpgradeItem item = Upgrade(InventoryManager.UpgradeableType.Magnet);
		StoreManager storeManager = scene.AddComponent<StoreManager>();
		PlayerPrefs.SetInt("Magnet", 1);
		Assert.Equal("level 1", item.GetDescription());
		Assert.Equal(400, item.GetCurrentPrice(storeManager));
		Assert.Equal(InventoryManager.ComsumableType.Dollars, item.GetCurrencyUsed());
		Assert.False(item.IsMaxed());

		// Level 3 equals the number of levels, so the item is maxed: the max string, price 0 and
		// Coins, even though every level costs Dollars.
		PlayerPrefs.SetInt("Magnet", 3);
		Assert.Equal("maxed out", item.GetDescription());
		Assert.Equal(0, item.GetCurrentPrice(storeManager));
		Assert.Equal(InventoryManager.ComsumableType.Coins, item.GetCurrencyUsed());
		Assert.True(item.IsMaxed());
	}

	[Fact]
	public void UpgradeKeepsItsCostsWhenNoneFetched () {
		// The list has costs only for Magnet, so a Mount item keeps 10, 20, 30; with nothing saved
		// its level is 0, which gives "level 0" and 10.
		Fetch("Magnet, 150, 400, 900\n");
		UpgradeItem item = Upgrade(InventoryManager.UpgradeableType.Mount);
		Assert.Equal("level 0", item.GetDescription());
		Assert.Equal(10, item.GetCurrentPrice(scene.AddComponent<StoreManager>()));
	}

	[Fact]
	public void WokenItemsKnowTheirKindAndPlainItemsAnswerFromFields () {
		// Each item's Awake sets isConsumable: true for ConsumableItem and MountItem, false for
		// UpgradeItem.
		MountItem mount = scene.AddComponent<MountItem>();
		Assert.True(scene.AddComponent<ConsumableItem>().isConsumable);
		Assert.True(mount.isConsumable);
		Assert.False(scene.AddComponent<UpgradeItem>().isConsumable);

		mount.description = "ride";
		mount.price = 25;
		mount.currency = InventoryManager.ComsumableType.Dollars;
		Assert.Equal("ride", mount.GetDescription());
		// Passing null shows that a plain item's price needs no StoreManager.
		Assert.Equal(25, mount.GetCurrentPrice(null));
		Assert.Equal(InventoryManager.ComsumableType.Dollars, mount.GetCurrencyUsed());
	}
}
