// Stand-in for the Unity engine: the player loop that Unity runs on a phone. It opens scenes, brings
// objects to life, runs the frames and sends the scripts their messages. The start drives it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		// Builders of the scenes by name; the start fills this.
		public static Dictionary<string, Action> scenes = new Dictionary<string, Action>();
		public static string scene { get; private set; }
		internal static List<GameObject> live = new List<GameObject>();
		internal static int frameCount;
		internal static double time;
		internal static string next;
		static List<GameObject> pending;

		internal static void created(GameObject go)
		{
			if (pending != null)
			{
				pending.Add(go);
			}
			else
			{
				go.live = true;
				live.Add(go);
			}
		}

		// Objects made by make() come to life only when it is done, so their fields can be set first.
		static List<GameObject> build(Action make)
		{
			List<GameObject> before = pending;
			pending = new List<GameObject>();
			try
			{
				make();
				return pending;
			}
			finally
			{
				pending = before;
			}
		}

		static void wake(List<GameObject> made)
		{
			foreach (GameObject go in made)
			{
				go.live = true;
				live.Add(go);
			}
			foreach (GameObject go in made)
			{
				foreach (MonoBehaviour mb in go.GetComponents<MonoBehaviour>())
				{
					if (!go.destroyed)
					{
						awake(mb);
					}
				}
			}
		}

		internal static void awake(MonoBehaviour mb)
		{
			if (!mb.awoken)
			{
				mb.awoken = true;
				mb.send("Awake");
			}
		}

		// Takes an object tree out of the scene: it lives on only to be copied and gets no messages.
		public static void prefab(GameObject go)
		{
			go.live = false;
			live.Remove(go);
			if (pending != null)
			{
				pending.Remove(go);
			}
			foreach (Transform child in go.transform.children)
			{
				prefab(child.gameObject);
			}
		}

		internal static GameObject copy(GameObject original)
		{
			Dictionary<Object, Object> map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
			List<GameObject> made = build(() => copyTree(original, null, map));
			foreach (KeyValuePair<Object, Object> pair in map)
			{
				if (pair.Key is Component && !(pair.Key is Transform))
				{
					copyFields(pair.Key, pair.Value, map);
				}
			}
			GameObject root = (GameObject)map[original];
			root.name = original.name + "(Clone)";
			wake(made);
			return root;
		}

		static void copyTree(GameObject from, Transform parent, Dictionary<Object, Object> map)
		{
			RectTransform rect = from.transform as RectTransform;
			GameObject to = new GameObject(from.name, rect != null ? new[] { typeof(RectTransform) } : Type.EmptyTypes);
			to.SetActive(from.activeSelf);
			to.transform.SetParent(parent);
			to.transform.localScale = from.transform.localScale;
			if (rect != null)
			{
				((RectTransform)to.transform).sizeDelta = rect.sizeDelta;
			}
			map[from] = to;
			map[from.transform] = to.transform;
			foreach (Component c in from.components.Skip(1))
			{
				map[c] = to.AddComponent(c.GetType());
			}
			foreach (Transform child in from.transform.children)
			{
				copyTree(child.gameObject, to.transform, map);
			}
		}

		// Copies plain values and object references, the latter pointed into the copy where they
		// pointed into the original; other references keep what the new component made.
		static void copyFields(Object from, Object to, Dictionary<Object, Object> map)
		{
			for (Type t = from.GetType(); t != typeof(MonoBehaviour) && t != typeof(Component); t = t.BaseType)
			{
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					object value = f.GetValue(from);
					Object mapped;
					if (value is Object && map.TryGetValue((Object)value, out mapped))
					{
						value = mapped;
					}
					else if (value != null && !(value is Object) && !(value is string) && !value.GetType().IsValueType)
					{
						continue;
					}
					f.SetValue(to, value);
				}
			}
		}

		internal static void destroy(GameObject go)
		{
			if (go.destroyed)
			{
				return;
			}
			foreach (Transform child in go.transform.children.ToArray())
			{
				destroy(child.gameObject);
			}
			if (go.live)
			{
				bool active = go.activeInHierarchy;
				foreach (MonoBehaviour mb in go.GetComponents<MonoBehaviour>())
				{
					if (active && mb.awoken)
					{
						mb.send("OnDisable");
					}
					mb.StopAllCoroutines();
				}
				live.Remove(go);
			}
			go.destroyed = true;
			go.transform.SetParent(null);
		}

		// Opens a scene at once: what DontDestroyOnLoad did not keep goes, the scene is built, then
		// its scripts get Awake.
		public static void loadScene(string name)
		{
			Action make;
			if (!scenes.TryGetValue(name, out make))
			{
				Console.WriteLine("Scene '" + name + "' couldn't be loaded: there is no such scene");
				return;
			}
			foreach (GameObject go in live.ToArray())
			{
				if (!go.transform.root.gameObject.kept)
				{
					destroy(go);
				}
			}
			scene = name;
			Console.WriteLine("Scene " + name + " opens");
			wake(build(make));
		}

		// One frame of Time.deltaTime: Start where due, FixedUpdate, Update, then the coroutines;
		// a scene asked for during the frame opens at its end.
		public static void frame()
		{
			frameCount++;
			time = frameCount * (double)Time.deltaTime;
			GameObject[] objs = live.ToArray();
			foreach (string message in new[] { "Start", "FixedUpdate", "Update" })
			{
				foreach (GameObject go in objs)
				{
					foreach (MonoBehaviour mb in go.GetComponents<MonoBehaviour>())
					{
						if (go.destroyed || !go.activeInHierarchy || (message == "Start") == mb.started)
						{
							continue;
						}
						mb.started = true;
						mb.send(message);
					}
				}
			}
			foreach (GameObject go in objs)
			{
				foreach (MonoBehaviour mb in go.GetComponents<MonoBehaviour>())
				{
					if (!go.destroyed)
					{
						mb.stepCoroutines();
					}
				}
			}
			if (next != null)
			{
				string name = next;
				next = null;
				loadScene(name);
			}
		}

		public static void wait(float seconds)
		{
			for (int i = (int)Math.Round(seconds / Time.deltaTime); i > 0; i--)
			{
				frame();
			}
		}

		public static void pause(bool paused)
		{
			foreach (GameObject go in live.ToArray())
			{
				foreach (MonoBehaviour mb in go.GetComponents<MonoBehaviour>())
				{
					mb.send("OnApplicationPause", paused);
				}
			}
		}

		// The open scene's root objects, without those that DontDestroyOnLoad keeps.
		public static List<GameObject> roots()
		{
			return live.Where(go => go.transform.parent == null && !go.kept).ToList();
		}

		// Ends the run: every live object is destroyed, kept ones too.
		public static void reset()
		{
			foreach (GameObject go in live.ToArray())
			{
				destroy(go);
			}
			next = null;
			scene = null;
		}

		internal static void report(Exception e)
		{
			Console.WriteLine(e.GetType().Name + ": " + e.Message);
		}
	}
}
