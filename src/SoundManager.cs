/*
 * Plays fixed UI and game sound clips as one-shots on this object's AudioSource, from a single
 * instance that persists across scenes. Each play method first sets the source volume from
 * DataManager's saved soundVolume, so a changed setting applies from the next sound played.
 */
using UnityEngine;

public class SoundManager : MonoBehaviour {

	public static SoundManager instance;
	AudioSource audioSource;

	[SerializeField] AudioClip _tap;
	[SerializeField] AudioClip _unlock;
	[SerializeField] AudioClip _horror;
	[SerializeField] AudioClip _alert;
	[SerializeField] AudioClip _softAlert;
	[SerializeField] AudioClip _ending;

	void Awake(){
		makeInstance ();
	}

	void makeInstance(){
		if (instance != null) {
			Destroy (gameObject);
		} else {
			instance = this;
			DontDestroyOnLoad (gameObject);
			// Only the kept instance fetches the AudioSource, so a duplicate that destroys itself
			// never sets this field.
			audioSource = gameObject.GetComponent<AudioSource> ();
		}
	}

	public void tap(){
		// DataManager.instance and its loaded data must exist before any sound method is called.
		audioSource.volume = DataManager.instance.data.uiData.soundVolume;
		audioSource.PlayOneShot (_tap);
	}

	public void unlock(){
		audioSource.volume = DataManager.instance.data.uiData.soundVolume;
		audioSource.PlayOneShot (_unlock);
	}

	public void horror(){
		audioSource.volume = DataManager.instance.data.uiData.soundVolume;
		audioSource.PlayOneShot (_horror);
	}

	public void alert(){
		audioSource.volume = DataManager.instance.data.uiData.soundVolume;
		audioSource.PlayOneShot (_alert);
	}

	public void softAlert(){
		audioSource.volume = DataManager.instance.data.uiData.soundVolume;
		audioSource.PlayOneShot (_softAlert);
	}

	public void ending(){
		audioSource.volume = DataManager.instance.data.uiData.soundVolume;
		audioSource.PlayOneShot (_ending);
	}
}
