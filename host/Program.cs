// The start: the host's part that Unity's player does on a phone. It builds each scene in code,
// sets the Inspector fields, runs the frames and passes on the player's typed commands.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public static class Program
{
	/// <summary>
	/// Runs until standard input ends; blank lines are skipped and each command is trimmed first.
	/// </summary>
	public static void Main()
	{
		addScenes();
		Engine.loadScene("Loader");
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			if (line.Trim().Length > 0)
			{
				command(line.Trim());
			}
		}
	}

	public static void addScenes()
	{
		Engine.scenes["Loader"] = loader;
		Engine.scenes["LockScreen"] = lockScreen;
		Engine.scenes["HomeScreen"] = homeScreen;
		Engine.scenes["ChatScreen"] = chatScreen;
	}

	// One typed command, then one frame (before what look prints).
	public static void command(string line)
	{
		string[] words = line.Split(' ');
		// The verb is the first word and rest is everything after it, e.g. "slide Unlock 40" gives
		// rest "Unlock 40".
		string rest = line.Substring(words[0].Length).Trim();
		float number;
		switch (words[0])
		{
			case "wait":
				if (float.TryParse(rest, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
				{
					Engine.wait(number);
				}
				else
				{
					Console.WriteLine("wait needs seconds");
				}
				break;
			case "slide":
				// The value is the last word and the name is all the words between, so a name may
				// hold spaces.
				if (!float.TryParse(words.Last(), NumberStyles.Float, CultureInfo.InvariantCulture, out number) || words.Length < 3)
				{
					Console.WriteLine("slide needs a name and a value");
					break;
				}
				Slider slider = find<Slider>(rest.Substring(0, rest.LastIndexOf(' ')));
				if (slider != null)
				{
					slider.value = number;
					// Setting value alone is not a release, so every pointer-up handler is called
					// to let scripts that act when the drag ends react.
					foreach (IPointerUpHandler handler in slider.gameObject.GetComponents<IPointerUpHandler>())
					{
						handler.OnPointerUp(new PointerEventData());
					}
				}
				break;
			case "tap":
				Button button = find<Button>(rest);
				if (button != null)
				{
					button.onClick.Invoke();
				}
				break;
			case "pause":
			case "resume":
				Engine.pause(words[0] == "pause");
				break;
			case "look":
				// The screen shows what the frame has drawn, so a scene that has just opened has run once.
				Engine.frame();
				Console.WriteLine("Scene " + Engine.scene + " shows:");
				foreach (GameObject go in Engine.roots())
				{
					look(go, 1);
				}
				// Returns here so look runs only the one frame above, not a second one at the end.
				return;
			default:
				Console.WriteLine("Unknown command: " + line);
				break;
		}
		// Every other command, even one that failed, is followed by one frame.
		Engine.frame();
	}

	// The component T on the first active object of the open scene named so.
	static T find<T>(string name) where T : Component
	{
		// Roots are searched in order, each depth first, and the first active object with the name
		// wins.
		GameObject go = Engine.roots().Select(root => find(root, name)).FirstOrDefault(found => found != null);
		// Only that first match is tried, so a later object of the same name that holds T is never
		// reached.
		T component = go == null ? null : go.GetComponent<T>();
		if (component == null)
		{
			Console.WriteLine("No " + typeof(T).Name + " named " + name);
		}
		return component;
	}

	static GameObject find(GameObject go, string name)
	{
		// An inactive object hides its whole subtree, even a child that is itself active.
		if (!go.activeInHierarchy)
		{
			return null;
		}
		if (go.name == name)
		{
			return go;
		}
		for (int i = 0; i < go.transform.childCount; i++)
		{
			GameObject found = find(go.transform.GetChild(i).gameObject, name);
			if (found != null)
			{
				return found;
			}
		}
		return null;
	}

	static void look(GameObject go, int depth)
	{
		// Uses activeSelf, and returning here also skips every child below.
		if (!go.activeSelf)
		{
			return;
		}
		// Two spaces per level, so a root at depth 1 is indented by two.
		string line = new string(' ', 2 * depth) + go.name;
		foreach (Component c in go.GetComponents<Component>())
		{
			if (c is Text)
			{
				line += "  text \"" + ((Text)c).text + "\" " + show(((Text)c).color);
			}
			else if (c is Image)
			{
				line += "  image " + show(((Image)c).color) + (((Image)c).sprite == null ? "" : " sprite " + ((Image)c).sprite.name);
			}
			else if (c is Slider)
			{
				line += "  slider " + ((Slider)c).value.ToString(CultureInfo.InvariantCulture);
			}
			else if (c is Canvas)
			{
				line += "  canvas " + ((Canvas)c).renderMode + (((Canvas)c).worldCamera == null ? "" : " on " + ((Canvas)c).worldCamera.name);
			}
		}
		Console.WriteLine(line);
		for (int i = 0; i < go.transform.childCount; i++)
		{
			look(go.transform.GetChild(i).gameObject, depth + 1);
		}
	}

	static string show(Color c)
	{
		// Up to two decimals, e.g. Color.gray prints (0.5, 0.5, 0.5, 1).
		return string.Format(CultureInfo.InvariantCulture, "({0:0.##}, {1:0.##}, {2:0.##}, {3:0.##})", c.r, c.g, c.b, c.a);
	}

	// Scene building: an object with its components under a parent, and a field set as the
	// Inspector would.
	static GameObject make(string name, GameObject parent, params Type[] types)
	{
		GameObject go = new GameObject(name, types);
		if (parent != null)
		{
			go.transform.SetParent(parent.transform);
		}
		return go;
	}

	static void set(object target, string field, object value)
	{
		// Fields are reached by reflection, private ones too; a name GetField does not find on the
		// runtime type makes SetValue throw a NullReferenceException.
		target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).SetValue(target, value);
	}

	// A Camera, and a Canvas with CamFinder that the scene's objects go under.
	static GameObject canvas()
	{
		make("Main Camera", null, typeof(Camera));
		return make("Canvas", null, typeof(Canvas), typeof(CamFinder));
	}

	static GameObject prefab(string name, params Type[] types)
	{
		GameObject go = make(name, null, types);
		Engine.prefab(go);
		return go;
	}

	static void loader()
	{
		GameObject go = make("Loader", canvas(), typeof(AudioSource), typeof(Loader));
		go.GetComponent<AudioSource>().clip = new AudioClip("music");
		Loader script = go.GetComponent<Loader>();
		set(script, "slider", make("Slider", go, typeof(Slider)).GetComponent<Slider>());
		script.spriteManager = prefab("FMSpriteManager", typeof(FMSpriteManager));
		script.dataManager = prefab("DataManager", typeof(DataManager));
		script.adManager = prefab("AdManager", typeof(AdManager));
		script.soundManager = prefab("SoundManager", typeof(AudioSource), typeof(SoundManager));
		// Each name sets the SoundManager field "_" plus that name, e.g. "_tap", to a clip of the
		// same name.
		foreach (string clip in new[] { "tap", "unlock", "horror", "alert", "softAlert", "ending" })
		{
			set(script.soundManager.GetComponent<SoundManager>(), "_" + clip, new AudioClip(clip));
		}
	}

	static void lockScreen()
	{
		GameObject root = canvas();
		GameObject go = make("LockScreen", root, typeof(LockScreen));
		foreach (string field in new[] { "toptimeText", "maintimeText", "dayDateText" })
		{
			set(go.GetComponent<LockScreen>(), field, make(field, go, typeof(Text)).GetComponent<Text>());
		}
		GameObject unlock = make("Unlock", root, typeof(Slider), typeof(StickySlider));
		// The unlock test slides to 40 and to 100, so the range must reach 100.
		unlock.GetComponent<Slider>().maxValue = 100;
		unlock.GetComponent<StickySlider>().mainSlider = unlock.GetComponent<Slider>();
		GameObject hint = make("Hint", root, typeof(Text), typeof(FadeInOut));
		hint.GetComponent<Text>().text = "slide to unlock";
	}

	static void homeScreen()
	{
		GameObject root = canvas();
		GameObject bar = make("Status Bar", root, typeof(HomeScreen));
		GameObject apps = make("Apps", root, typeof(MidAppsPanel));
		MidAppsPanel panel = apps.GetComponent<MidAppsPanel>();
		// One Text serves as the clock for both HomeScreen and MidAppsPanel.
		Text time = make("Top Time", bar, typeof(Text)).GetComponent<Text>();
		set(bar.GetComponent<HomeScreen>(), "toptimeText", time);
		set(panel, "topTimer", time);
		set(panel, "wifiIcon", make("Wifi", bar, typeof(Image)));
		set(panel, "signalIcons", images("Signal ", bar, 4));
		Text battery = make("Battery Text", bar, typeof(Text)).GetComponent<Text>();
		battery.text = "100%";
		set(panel, "batteryText", battery);
		set(panel, "batteryIcon", make("Battery", bar, typeof(Image)));
		set(panel, "imageIcons", images("App ", apps, 6));
		GameObject message = make("Message", apps, typeof(Image), typeof(Button));
		// Starts see-through; the teardown test waits for it to turn white.
		message.GetComponent<Image>().color = Color.clear;
		set(panel, "msgObj", message);
		GameObject badge = make("Badge", message, typeof(Image));
		// Hidden at first; the teardown shows it as its last step.
		badge.SetActive(false);
		set(panel, "msgNotificationObj", badge);
	}

	static GameObject[] images(string name, GameObject parent, int count)
	{
		return Enumerable.Range(1, count).Select(i => make(name + i, parent, typeof(Image))).ToArray();
	}

	static void chatScreen()
	{
		GameObject root = canvas();
		// Content gets a RectTransform because the chat test reads its sizeDelta.
		GameObject content = make("Content", make("Scroll View", root, typeof(ScrollRect)), typeof(RectTransform), typeof(MessagesManager));
		MessagesManager chat = content.GetComponent<MessagesManager>();
		set(chat, "incomingPrefab", bubble("Incoming"));
		set(chat, "outgoingPrefab", bubble("Outgoing"));
		set(chat, "nextButton", make("Next", root, typeof(Button)).GetComponent<Button>());
		GameObject black = make("Black Panel", root, typeof(Image));
		black.GetComponent<Image>().color = new Color(0, 0, 0, 0);
		set(chat, "blackPanel", black);
		GameObject ad = make("Ad Panel", root);
		set(chat, "adPanel", ad);
		set(chat, "rechargeTimer", make("Recharge", ad, typeof(Text)).GetComponent<Text>());
		set(chat, "rewardedVideoButton", make("Watch Video", ad, typeof(Button)).GetComponent<Button>());
	}

	// A chat bubble prefab with the children that MessagesManager looks up.
	static GameObject bubble(string name)
	{
		GameObject go = make(name, null);
		GameObject panel = make("Message Panel", go);
		make("Text", make("Panel", panel, typeof(Image)), typeof(Text));
		make("_rightD", panel, typeof(Image));
		make("rightD", panel, typeof(Image));
		Engine.prefab(go);
		return go;
	}
}
