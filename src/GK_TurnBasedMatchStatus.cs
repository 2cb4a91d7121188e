using UnityEngine;

/// <summary>
/// Implicit values follow declaration order: Unknown 0 through Matching 3.
/// </summary>
public enum GK_TurnBasedMatchStatus {
	
	/// <summary>
	/// The match is in an unknown state.
	/// </summary>
	Unknown,
	
	/// <summary>
	/// The match is open
	/// </summary>
	Open,
	
	/// <summary>
	/// The match has ended
	/// </summary>
	Ended,
	
	/// <summary>
	/// The match is in Matching state 
	/// </summary>
	Matching
	
	
}
