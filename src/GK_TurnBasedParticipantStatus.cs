/*
 * Participant status in a turn-based match, with Unknown as 0.
 */
using UnityEngine;

public enum GK_TurnBasedParticipantStatus {
	
	Unknown,
	Invited,
	Declined,
	Matching,
	Active,
	Done
}
