using UnityEngine;

/// <summary>
/// In-app purchase state, saved with the game's save data.
/// </summary>
[System.Serializable]
public class IapData
{
	// Nothing is bought on a new save.
	public bool adsBought;

	public IapData()
	{
		adsBought = false;
	}
}
