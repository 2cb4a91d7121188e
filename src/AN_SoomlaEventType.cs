/*
 * Event progress stages numbered 1 to 4, so no member equals 0.
 */
using UnityEngine;

public enum AN_SoomlaEventType : int { 

	SOOMLA_EVENT_STARTED = 1, SOOMLA_EVENT_FINISHED = 2, SOOMLA_EVENT_CNACELED = 3, SOOMLA_EVENT_FAILED = 4
}
