/*
 * Serializable pair of sound and music volumes. The default constructor sets both to 1.
 */
using UnityEngine;

[System.Serializable]
public class UIData
{
	public float soundVolume;
	public float musicVolume;

	public UIData()
	{
		soundVolume = musicVolume = 1;
	}

	public UIData(float sound,float music)
	{
		soundVolume = sound;
		musicVolume = music;
	}

}
