/*
 * Runs the game's scripts outside Unity on the stub engine and prints what they answer, one part
 * of a scene at a time. A store object gets the inventory, store and price-fetching behaviours,
 * and the first frame runs FetchPrices' Start, which fills its static price tables before any item
 * is read. Then the program prints game-mode tuning, equip slots, item prices and the upgrade
 * levels saved in PlayerPrefs. Next it signs in to the in-memory game service, fills in friends
 * and scores, and walks a rising score to see which friends get passed. Last, it spins a ring over
 * three half-second frames.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.SocialPlatforms;

// Plays the engine's part: builds what a scene would hold, wakes it, plays frames and calls what
// the game's other scripts would. The first argument, when given, is another price list's URL.
class Program {

	static void Main (string[] args) {
		// A static call that needs no scene; the scene test expects it to print "received swipe: "
		// followed by the direction.
		SwipeGUIManager.onSwipe("left");

		GameObject store = new GameObject();
		store.AddComponent<InventoryManager>();
		StoreManager storeManager = store.AddComponent<StoreManager>();
		FetchPrices fetchPrices = store.AddComponent<FetchPrices>();
		// With no argument, the prices.txt beside the running program is given as a file URL,
		// which the stub WWW reads straight from disk.
		fetchPrices.url = args.Length > 0 ? args[0] : new Uri(Path.Combine(AppContext.BaseDirectory, "prices.txt")).AbsoluteUri;
		// This frame runs every Start once, so FetchPrices has read the list and filled its tables
		// before the items below ask for tuning or costs.
		Engine.PlayFrame(0.02f);

		// Both modes get the same inspector values; the store test expects a mode that has a line
		// in the fetched list to answer that line instead, so the two printed lines can differ.
		foreach (GameModeItem.GameMode mode in new GameModeItem.GameMode[] {GameModeItem.GameMode.Hard, GameModeItem.GameMode.Insane}) {
			GameModeItem item = store.AddComponent<GameModeItem>();
			item.myGameMode = mode;
			item.startDistance = 50;
			item.multiplier = 3;
			item.startSpeed = 20;
			item.speedMax = 40;
			item.yardMax = 8;
			Console.WriteLine(mode + " tuning: start " + item.GetStartDistance() + ", x" + item.GetMultiplier()
				+ ", speed " + item.GetStartSpeed() + " +" + item.GetSpeedIncrease() + " up to " + item.GetSpeedMax()
				+ ", stumble " + item.GetStumbleReduction() + "/" + item.GetStumbleRecovery()
				+ ", yard " + item.GetYardMin() + "-" + item.GetYardMax() + ", roof " + item.GetRoofMin() + "-" + item.GetRoofMax()
				+ ", car " + item.GetCarMin() + "-" + item.GetCarMax() + ", trench " + item.GetTrenchMin() + "-" + item.GetTrenchMax());
		}

		// These items are added only to ask for their equip slot; the store test expects Censor,
		// Fun, Streaker and GameMode in that order.
		EquipableItem[] equipables = {store.AddComponent<CensorItem>(), store.AddComponent<FunItem>(),
			store.AddComponent<StreakerItem>(), store.AddComponent<GameModeItem>()};
		foreach (EquipableItem item in equipables) {
			Console.WriteLine(item.GetType().Name + " equips as " + item.equipType());
		}

		// Each item's Awake, run by AddComponent, sets isConsumable; the store test expects true
		// for MountItem and false for UpgradeItem.
		MountItem mount = store.AddComponent<MountItem>();
		UpgradeItem upgrade = store.AddComponent<UpgradeItem>();
		mount.description = "A ride for one run";
		mount.price = 250;
		// currency is never set on the mount, so it prints the enum's default value, Coins.
		Console.WriteLine("MountItem consumable: " + mount.isConsumable + ", " + mount.GetDescription() + ", " + mount.GetCurrentPrice(storeManager)
			+ " " + mount.GetCurrencyUsed() + "; UpgradeItem consumable: " + upgrade.isConsumable);

		// The saved level is read from PlayerPrefs under the type's name, which is why the loop
		// below writes the key "Magnet".
		upgrade.upgradableType = InventoryManager.UpgradeableType.Magnet;
		upgrade.levelCosts = new int[] {100, 200, 300};
		upgrade.levelCurrency = new InventoryManager.ComsumableType[] {InventoryManager.ComsumableType.Coins,
			InventoryManager.ComsumableType.Coins, InventoryManager.ComsumableType.Dollars};
		upgrade.levelDescriptions = new string[] {"Magnet lasts 5s", "Magnet lasts 8s", "Magnet lasts 12s"};
		upgrade.maxUpgradeString = "Magnet fully upgraded";
		// Going by the store test, level n picks index n of the arrays: level 1 gives the second
		// description and 200 Coins, level 2 gives the third and 300 Dollars. Level 3, equal to
		// the array length, is maxed: the max string, price 0 and Coins. If the list holds Magnet
		// costs, those costs replace 100, 200, 300.
		for (int level = 1; level <= 3; level++) {
			PlayerPrefs.SetInt("Magnet", level);
			Console.WriteLine("Upgrade at level " + level + ": " + upgrade.GetDescription() + ", " + upgrade.GetCurrentPrice(storeManager)
				+ " " + upgrade.GetCurrencyUsed() + ", maxed " + upgrade.IsMaxed());
		}

		// The stub leaderboard counts scores under this id as the user's own when it loads
		// friends-only scores.
		Social.localUser.id = "me";
		Social.localUser.Authenticate((success) => Console.WriteLine("Signed in: " + success));
		GameService.friends.Add(new UserProfile {id = "ann", userName = "Ann"});
		GameService.friends.Add(new UserProfile {id = "bo", userName = "Bo"});
		GameService.scores.Add(new Score {leaderboardID = LeaderboardManager.distanceLeaderboardID, userID = "ann", value = 120, date = DateTime.Now});
		GameService.scores.Add(new Score {leaderboardID = LeaderboardManager.distanceLeaderboardID, userID = "bo", value = 300, date = DateTime.Now.AddDays(-30)});
		// Saved under the achievement's own id; InitLeaderboard has AchievementsManager report it,
		// so it can be read back from GameService below.
		PlayerPrefs.SetFloat("achievement.first_run", 100);
		GameObject social = new GameObject();
		social.AddComponent<AchievementsManager>().achievementIDs = new List<string> {"achievement.first_run"};
		social.AddComponent<LeaderboardManager>();
		LeaderboardManager.instance.InitLeaderboard();
		Console.WriteLine("Achievement progress reported: " + GameService.progress["achievement.first_run"]);
		// The score rises by 50 from 0 to 400. Going by the leaderboard test, a friend is named
		// once, at the first checked score past theirs, and not again unless the score falls below
		// them, so Ann (120) is expected at 150.
		for (int score = 0; score <= 400; score += 50) {
			string passed = LeaderboardManager.instance.CheckForFriendsScore(score);
			if (passed != null) {
				Console.WriteLine("At " + score + " you passed " + passed);
			}
		}

		GameObject swapObject = new GameObject();
		MaterialSwap swap = swapObject.AddComponent<MaterialSwap>();
		swap.rendererToSwap = swapObject.AddComponent<MeshRenderer>();
		swap.materials = new List<Material> {new Material {name = "Red"}, new Material {name = "Blue"}};
		// Going by the scene test, this puts one of the listed materials on the renderer at
		// random, so either Red or Blue prints.
		swap.RandomSwap();
		Console.WriteLine("Swapped to material " + swap.rendererToSwap.material.name);

		GameObject ringObject = new GameObject();
		GameObject ringMesh = new GameObject();
		ringMesh.transform.SetParent(ringObject.transform);
		MeshRenderer meshRenderer = ringMesh.AddComponent<MeshRenderer>();
		// The collider has to be added before Ring, because Ring's Awake runs inside AddComponent
		// and looks for it then; the renderer sits on the child object.
		ringObject.AddComponent<Collider>();
		Ring ring = ringObject.AddComponent<Ring>();
		Console.WriteLine("Ring keeps its child's renderer: " + (ring.myRenderer == meshRenderer) + ", its collider: " + (ring.myCollider != null));

		RingGroup group = ringObject.AddComponent<RingGroup>();
		group.rings = new List<Ring> {ring};
		group.on = true;
		// Added after the group is filled and switched on; its Start and first Update run in the
		// first frame below.
		ringObject.AddComponent<RingRotate>();
		for (int frame = 1; frame <= 3; frame++) {
			// The scene test expects two 0.25s frames to turn a ring 50 degrees, which is 100
			// degrees a second, so each 0.5s frame should add 50: 50, 100, 150.
			Engine.PlayFrame(0.5f);
			Console.WriteLine("After frame " + frame + " of 0.5s the ring has turned " + Math.Round(Quaternion.Angle(Quaternion.identity, ring.transform.localRotation)) + " degrees");
		}
	}
}
