/*
 * Describes an equippable game mode: tuning values for speed, stumbling, starting distance, a
 * multiplier and min/max ranges for yards, roofs, cars and trenches. Each getter first looks up
 * myGameMode in the static FetchPrices.gameModeDetails and returns that entry's field when
 * present, otherwise the value serialized on this component. Once an entry for a mode is loaded
 * there, it overrides every local field of that mode at once.
 */
using UnityEngine;

public class GameModeItem : EquipableItem {

	public enum GameMode {Normal, Hard, Insane, Experienced}

	/// <summary>
	/// Key into FetchPrices.gameModeDetails, so two items with the same mode read the same entry.
	/// </summary>
	public GameMode myGameMode;

	/// <summary>
	/// Local fallbacks, used only when gameModeDetails has no entry for myGameMode.
	/// </summary>
	public int startDistance;
	public float multiplier;

	public float startSpeed;
	public float speedIncrease;
	public float speedMax;

	public float stumbleReduction;
	public float stumbleRecovery;

	/// <summary>
	/// Paired min/max bounds per obstacle kind; nothing here checks that a min is not above its
	/// max.
	/// </summary>
	public int yardMin;
	public int yardMax;
	public int roofMin;
	public int roofMax;
	public int carMin;
	public int carMax;
	public int trenchMin;
	public int trenchMax;

	#region implemented abstract members of EquipableItem
	public override StoreManager.EquipType equipType () {
		return StoreManager.EquipType.GameMode;
	}

	#endregion

	/// <summary>
	/// Example: if gameModeDetails holds Hard with startDistance 500, a Hard item returns 500
	/// whatever its own field says; with no Hard entry it returns its own startDistance.
	/// </summary>
	public int GetStartDistance(){
		// The key check guards the lookup, so a mode with no entry falls through to the local
		// value.
		if(FetchPrices.gameModeDetails.ContainsKey(myGameMode))
		{
			return FetchPrices.gameModeDetails[myGameMode].startDistance;
		}
		return startDistance;
	}

	public float GetMultiplier(){
		if(FetchPrices.gameModeDetails.ContainsKey(myGameMode))
		{
			return FetchPrices.gameModeDetails[myGameMode].multiplier;
		}
		return multiplier;
	}

	public float GetStartSpeed(){
		if(FetchPrices.gameModeDetails.ContainsKey(myGameMode))
		{
			return FetchPrices.gameModeDetails[myGameMode].startSpeed;
		}
		return startSpeed;
	}

	public float GetSpeedIncrease(){
		if(FetchPrices.gameModeDetails.ContainsKey(myGameMode))
		{
			return FetchPrices.gameModeDetails[myGameMode].speedIncrease;
		}
		return speedIncrease;
	}

	public float GetSpeedMax(){
		if(FetchPrices.gameModeDetails.ContainsKey(myGameMode))
		{
			return FetchPrices.gameModeDetails[myGameMode].speedMax;
		}
		return speedMax;
	}

	public float GetStumbleReduction(){
		if(FetchPrices.gameModeDetails.ContainsKey(myGameMode))
		{
			return FetchPrices.gameModeDetails[myGameMode].stumbleReduction;
		}
		return stumbleReduction;
	}

	public float GetStumbleRecovery(){
		if(FetchPrices.gameModeDetails.ContainsKey(myGameMode))
		{
			return FetchPrices.gameModeDetails[myGameMode].stumbleRecovery;
		}
		return stumbleRecovery;
	}

	public int GetYardMin(){
		if(FetchPrices.gameModeDetails.ContainsKey(myGameMode))
		{
			return FetchPrices.gameModeDetails[myGameMode].yardMin;
		}
		return yardMin;
	}

	public int GetYardMax(){
		if(FetchPrices.gameModeDetails.ContainsKey(myGameMode))
		{
			return FetchPrices.gameModeDetails[myGameMode].yardMax;
		}
		return yardMax;
	}

	public int GetRoofMin(){
		if(FetchPrices.gameModeDetails.ContainsKey(myGameMode))
		{
			return FetchPrices.gameModeDetails[myGameMode].roofMin;
		}
		return roofMin;
	}

	public int GetRoofMax(){
		if(FetchPrices.gameModeDetails.ContainsKey(myGameMode))
		{
			return FetchPrices.gameModeDetails[myGameMode].roofMax;
		}
		return roofMax;
	}

	public int GetCarMin(){
		if(FetchPrices.gameModeDetails.ContainsKey(myGameMode))
		{
			return FetchPrices.gameModeDetails[myGameMode].carMin;
		}
		return carMin;
	}

	public int GetCarMax(){
		if(FetchPrices.gameModeDetails.ContainsKey(myGameMode))
		{
			return FetchPrices.gameModeDetails[myGameMode].carMax;
		}
		return carMax;
	}

	public int GetTrenchMin(){
		if(FetchPrices.gameModeDetails.ContainsKey(myGameMode))
		{
			return FetchPrices.gameModeDetails[myGameMode].trenchMin;
		}
		return trenchMin;
	}

	/// <summary>
	/// Last of the getters, all following the same entry-first, local-fallback pattern, so a new
	/// tuning value needs both a field here and a matching field on the gameModeDetails entries.
	/// </summary>
	public int GetTrenchMax(){
		if(FetchPrices.gameModeDetails.ContainsKey(myGameMode))
		{
			return FetchPrices.gameModeDetails[myGameMode].trenchMax;
		}
		return trenchMax;
	}
}
