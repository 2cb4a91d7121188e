using UnityEngine;

/// <summary>
/// Which side of the chat a message is on: INCOMING from the phone, OUTGOING from the player.
/// </summary>
public enum _MessageType {
	INCOMING,
	OUTGOING
}
