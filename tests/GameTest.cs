using System;
using System.IO;
using UnityEngine;
using UnityEngine.SocialPlatforms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts from an empty scene: no behaviours, saved settings, instances, fetched prices or
// game-service data.
public abstract class GameTest {

	protected GameObject scene = new GameObject();

	protected GameTest () {
		Engine.Reset();
		GameService.Reset();
		LeaderboardManager.instance = null;
		AchievementsManager.instance = null;
		InventoryManager.instance = null;
		FetchPrices.gameModeDetails.Clear();
		FetchPrices.upgradeCosts.Clear();
	}

	// Starts FetchPrices on a price list written for the test, or on a missing file when null.
	protected void Fetch (string priceList) {
		string path = Path.GetTempFileName();
		File.Delete(path);
		if (priceList != null) {
			File.WriteAllText(path, priceList);
		}
		scene.AddComponent<FetchPrices>().url = new Uri(path).AbsoluteUri;
		Engine.PlayFrame(0.02f);
	}

	protected static string Output (Action action) {
		StringWriter writer = new StringWriter();
		TextWriter console = Console.Out;
		Console.SetOut(writer);
		try {
			action();
		} finally {
			Console.SetOut(console);
		}
		return writer.ToString();
	}
}
