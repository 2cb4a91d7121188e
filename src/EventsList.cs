/*
 * Defines the EVENT ids and a component that maps each id to a string name, using a dictionary
 * built in Awake.
 */
using System.Collections.Generic;
using UnityEngine;

public enum EVENT
{
	NONE,
	TEST,
	HOME,
	SETTINGS,
	UPDATE_SHOP,
	SOUND_VALUE_CHANGED,
	MUSIC_VALUE_CHANGED,
}

public class EventsList : MvcBehaviour
{
	public static EventsList instance;

	public Dictionary<EVENT,string> dic;

	void Awake(){
		// Only the first instance is stored in the static field, but later instances are not
		// destroyed and still build their own dic.
		if (instance == null) {
			instance = this;
		}

		dic = new Dictionary<EVENT,string>{
			{ EVENT.NONE, "none" },
			{ EVENT.TEST, "test" },
			{ EVENT.HOME, "home" },
			{ EVENT.SETTINGS, "settings" },
			{ EVENT.UPDATE_SHOP, "updateShop" },
			{ EVENT.SOUND_VALUE_CHANGED, "soundValueChanged" },
			{ EVENT.MUSIC_VALUE_CHANGED, "musicValueChanged" },
		};
	}
}
