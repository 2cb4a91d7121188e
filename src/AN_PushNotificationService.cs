/*
 * Selects a push notification provider, with values numbered from 0 to 2.
 */
using UnityEngine;



public enum AN_PushNotificationService {

	Google      = 0,
	OneSignal   = 1,
	Parse       = 2,
}
