// Stand-in for the Unity engine's UI (UnityEngine.UI): what the scripts read and set.
using System;
using UnityEngine.Events;

namespace UnityEngine.UI
{
	public class Text : Component
	{
		public string text = "";
		public Color color = new Color(1, 1, 1, 1);
	}

	public class Image : Component
	{
		public Color color = new Color(1, 1, 1, 1);
		public Sprite sprite;
	}

	public class Button : Component
	{
		public UnityEvent onClick = new UnityEvent();
	}

	// The value stays between 0 and maxValue.
	public class Slider : Component
	{
		public float maxValue = 1;
		private float current;

		public float value
		{
			get { return current; }
			set { current = Math.Clamp(value, 0, maxValue); }
		}
	}

	public class ScrollRect : Component
	{
		public Vector2 normalizedPosition;
	}
}
