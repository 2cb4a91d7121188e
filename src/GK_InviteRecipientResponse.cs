/*
 * Possible replies to a match invitation, numbered implicitly with Accepted as 0.
 */
using UnityEngine;

public enum GK_InviteRecipientResponse {
	Accepted, Declined, Failed, Incompatible, UnableToConnect, NoAnswer
}
