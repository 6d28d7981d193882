/*
 * Reads the price list once, in a Start coroutine, and stores each line it recognises in one of
 * two static tables. Every instance shares these tables and the store items read them, so they
 * outlive the component. A later line or fetch with the same name replaces the earlier entry, and
 * nothing but an outside Clear empties the tables.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;

/// <summary>
/// Fetches the game's tuning and prices from the price server at url. It answers plain text, one
/// entry a line: a GameMode name and its fifteen values in GameModeItem's order, or an
/// UpgradeableType name and its level costs, separated by commas.
/// </summary>
public class FetchPrices : MonoBehaviour {

	/// <summary>
	/// The fields follow the column order that ParseDetails reads, columns 1 to 15; column 0 holds
	/// the mode's name.
	/// </summary>
	public class GameModeDetails {
		public int startDistance;
		public float multiplier;
		public float startSpeed;
		public float speedIncrease;
		public float speedMax;
		public float stumbleReduction;
		public float stumbleRecovery;
		public int yardMin;
		public int yardMax;
		public int roofMin;
		public int roofMax;
		public int carMin;
		public int carMax;
		public int trenchMin;
		public int trenchMax;
	}

	public static Dictionary<GameModeItem.GameMode, GameModeDetails> gameModeDetails = new Dictionary<GameModeItem.GameMode, GameModeDetails>();
	public static Dictionary<InventoryManager.UpgradeableType, int[]> upgradeCosts = new Dictionary<InventoryManager.UpgradeableType, int[]>();

	public string url;

	IEnumerator Start () {
		WWW www = new WWW(url);
		yield return www;

		// A failed fetch fills nothing, so the inspector values stay.
		if(www.error != null)
		{
			UtilScript.Log("Fetching prices failed: " + www.error);
			yield break;
		}

		// Splitting on both \n and \r and dropping empty pieces handles \r\n line endings and
		// blank lines alike.
		foreach(var line in www.text.Split(new char[] {'\n', '\r'}, StringSplitOptions.RemoveEmptyEntries))
		{
			string[] values = line.Split(',');
			// Only the name is trimmed; int.Parse and float.Parse accept the spaces left around
			// the other values.
			string name = values[0].Trim();

			// Enum.IsDefined is case-sensitive, so "hard" or any unknown name skips the line
			// without notice.
			if(Enum.IsDefined(typeof(GameModeItem.GameMode), name))
			{
				gameModeDetails[(GameModeItem.GameMode)Enum.Parse(typeof(GameModeItem.GameMode), name)] = ParseDetails(values);
			}
			else if(Enum.IsDefined(typeof(InventoryManager.UpgradeableType), name))
			{
				// Takes every column after the name, however many there are: "Magnet, 150, 400,
				// 900" gives {150, 400, 900}, and a bare name gives an empty array.
				int[] costs = new int[values.Length - 1];
				for(int i = 0; i < costs.Length; i++)
				{
					costs[i] = int.Parse(values[i + 1]);
				}
				upgradeCosts[(InventoryManager.UpgradeableType)Enum.Parse(typeof(InventoryManager.UpgradeableType), name)] = costs;
			}
		}
	}

	/// <summary>
	/// Needs at least 16 columns and ignores any extra ones. Too few columns throw
	/// IndexOutOfRangeException and a non-number throws FormatException; either one ends Start, and
	/// the lines before it stay stored.
	/// </summary>
	static GameModeDetails ParseDetails (string[] values) {
		GameModeDetails details = new GameModeDetails();
		details.startDistance = int.Parse(values[1]);
		details.multiplier = Float(values[2]);
		details.startSpeed = Float(values[3]);
		details.speedIncrease = Float(values[4]);
		details.speedMax = Float(values[5]);
		details.stumbleReduction = Float(values[6]);
		details.stumbleRecovery = Float(values[7]);
		details.yardMin = int.Parse(values[8]);
		details.yardMax = int.Parse(values[9]);
		details.roofMin = int.Parse(values[10]);
		details.roofMax = int.Parse(values[11]);
		details.carMin = int.Parse(values[12]);
		details.carMax = int.Parse(values[13]);
		details.trenchMin = int.Parse(values[14]);
		details.trenchMax = int.Parse(values[15]);
		return details;
	}

	/// <summary>
	/// The invariant culture makes "2.5" read as two and a half whatever the machine's locale.
	/// </summary>
	static float Float (string value) {
		return float.Parse(value, CultureInfo.InvariantCulture);
	}
}
