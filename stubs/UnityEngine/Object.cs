// Stand-in for the Unity engine (UnityEngine.Object): only the members that src/ calls.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		private string objectName;
		internal bool destroyed;

		public virtual string name
		{
			get { return objectName; }
			set { objectName = value; }
		}

		// As in Unity, a destroyed object compares equal to null.
		internal virtual bool isGone
		{
			get { return destroyed; }
		}

		public static bool operator ==(Object a, Object b)
		{
			bool aGone = (object)a == null || a.isGone;
			bool bGone = (object)b == null || b.isGone;
			if (aGone || bGone)
			{
				return aGone && bGone;
			}
			return ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b)
		{
			return !(a == b);
		}

		public override bool Equals(object other)
		{
			return other is Object && this == (Object)other;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public static GameObject Instantiate(GameObject original)
		{
			return Engine.copy(original);
		}

		public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
		{
			// Position and rotation are ignored here; Unity places the copy at them.
			return Engine.copy(original);
		}

		// The scripts destroy only whole objects.
		public static void Destroy(Object obj)
		{
			Engine.destroy((GameObject)obj);
		}

		public static void DontDestroyOnLoad(Object target)
		{
			((GameObject)target).transform.root.gameObject.kept = true;
		}

		public static T FindObjectOfType<T>() where T : Object
		{
			foreach (GameObject go in Engine.live)
			{
				if (go.activeInHierarchy)
				{
					T found = go.GetComponent<T>();
					if (found != null)
					{
						return found;
					}
				}
			}
			return null;
		}
	}
}
