// Stand-in for the Unity engine: Camera, Canvas and sound. Sounds are printed, not played.
using System;
using System.Globalization;

namespace UnityEngine
{
	public class Camera : Component
	{
		// The first live camera.
		public static Camera main
		{
			get { return Object.FindObjectOfType<Camera>(); }
		}
	}

	public enum RenderMode
	{
		ScreenSpaceOverlay,
		ScreenSpaceCamera
	}

	public class Canvas : Component
	{
		public RenderMode renderMode;
		public Camera worldCamera;
	}

	public class AudioClip : Object
	{
		public AudioClip(string name)
		{
			this.name = name;
		}
	}

	public class AudioSource : Component
	{
		public AudioClip clip;
		public float volume = 1;

		public void Play()
		{
			play(clip);
		}

		public void PlayOneShot(AudioClip shot)
		{
			play(shot);
		}

		void play(AudioClip sound)
		{
			Console.WriteLine("Sound " + (sound == null ? "(none)" : sound.name) + " plays at volume " + volume.ToString(CultureInfo.InvariantCulture));
		}
	}
}
