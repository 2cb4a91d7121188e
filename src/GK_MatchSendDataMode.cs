/*
 * Delivery mode for match data, either reliable (0) or unreliable (1).
 */
using UnityEngine;

public enum GK_MatchSendDataMode {
	RELIABLE,
	UNRELIABLE
}
