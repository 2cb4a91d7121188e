/*
 * Kind of in-app product: consumable, non-consumable or subscription, numbered 0 to 2.
 */
using UnityEngine;

public enum AN_InAppType {
	Consumable = 0,
	NonConsumable = 1,
	Subscription = 2
}
