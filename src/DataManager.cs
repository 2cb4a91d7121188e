/*
 * Keeps one Data object alive across scene loads. The first DataManager to wake becomes the shared
 * instance and loads saved data under a fixed key. If nothing is saved yet, it creates defaults,
 * adds static content and saves them at once.
 */
using UnityEngine;
using System.Collections.Generic;

public class DataManager  : MonoBehaviour
{
	public const string key = "data1NM";

	public static DataManager instance;

	public Data data;

	void Awake()
	{
		makeInstance ();
	}

	void makeInstance()
	{
		// A later copy, such as one in a reloaded scene, destroys its own object so the first
		// instance stays the only one.
		if (instance != null) 
		{
			Destroy (this.gameObject);
			return;
		}

		instance = this;
		DontDestroyOnLoad (gameObject);
		Load ();
	}

	public void Load()
	{
		// check if file is already exist
		if (ES2.Exists (key)) 
		{
			// if exist
			data = ES2.Load<Data> (key);
		} 
		else 
		{
			// if not exist
			data = new Data ();
			StaticData.AddStaticData ();
			Save ();
		}
	}

	public void Save()
	{
		ES2.Save (data, key);
	}
}

[System.Serializable]
public class Data
{
	public List<MessageStruct> messageslist;

	public bool userPrefs;
	public int vidAdTicks;
	public IapData iapData;
	public UIData uiData;
	public bool isRated;
	public bool timerDead;

	public Data()
	{
		messageslist = new List<MessageStruct> ();

		userPrefs = false;
		vidAdTicks = 300;
		iapData = new IapData();
		uiData = new UIData();
		isRated = false;
		timerDead = false;
	}
}
