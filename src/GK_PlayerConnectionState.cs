/*
 * Player connection state, with Unknown as the zero default.
 */
using UnityEngine;

public enum GK_PlayerConnectionState {
	Unknown, Connected, Disconnected
}
