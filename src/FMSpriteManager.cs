/*
 * Loads two sprite sheets from Resources once, in a single instance that persists across scenes,
 * and looks up a sprite by sheet and name.
 */
using UnityEngine;
using System.Linq;

public class FMSpriteManager : MonoBehaviour
{
	public static FMSpriteManager instance;

	[HideInInspector] public Sprite[] TEST;
	[HideInInspector] public Sprite[] SHEET1;

	void Awake(){
		makeInstance (); 
	}
	
	void makeInstance(){
		if (instance != null) {
			Destroy (gameObject);
		}
		else{
			instance = this;
			DontDestroyOnLoad (gameObject);
			Load(); 
		}
	}

	void Load(){
		string path = "_SHEETS/";
		TEST = Resources.LoadAll<Sprite>(path + "Test");
		SHEET1 = Resources.LoadAll<Sprite>(path + "Sheet1");
	}

	public Sprite getSprite(SheetType type, string name){
		Sprite sprite = null;
		// Single throws unless exactly one sprite in the sheet has this name, so a missing or
		// duplicate name raises an exception, and a SheetType with no case returns null.
		switch (type) {
			case SheetType.TEST :
				sprite = TEST.Single(
					s => s.name == name);
				break;
			case SheetType.SHEET1 :
				sprite = SHEET1.Single(
					s => s.name == name);
				break;
		}

		return sprite;
	}

}
