/*
 * Per-participant turn-based outcome, with None as 0 and later values in declaration order.
 */
using UnityEngine;

public enum GK_TurnBasedMatchOutcome : int {
	None,
	Quit,
	Won,
	Lost,
	Tied,
	TimeExpired,
	First,
	Second,
	Third,
	Fourth
}
