using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using System.Collections;

public class Loader : MonoBehaviour {

	[SerializeField] Slider slider;
	public GameObject adManager;
	public GameObject dataManager;
	public GameObject spriteManager;
	public GameObject soundManager;

	void Awake(){
		// play music
		AudioSource source = gameObject.GetComponent<AudioSource> ();

		// GetFloat gives 0 when the key is missing. When no save exists under DataManager.key, the
		// music is forced to full volume and that value is stored.
		float vol = PlayerPrefs.GetFloat ("LMusicVol");

		if (!ES2.Exists (DataManager.key)) {
			source.volume = 1.0f;
			PlayerPrefs.SetFloat ("LMusicVol", 1.0f);
		} else {
			source.volume = vol;
		}
			
		source.Play ();
	}

	// Use this for initialization
	void Start () {
		StartCoroutine (loadManagers());
	}

	IEnumerator loadManagers(){

		yield return new WaitForSeconds (0.01f);

		while (slider.value < 1) {
			yield return new WaitForSeconds (0.01f);
			// Per-step increase is deltaTime/100 + 0.005. At 60 fps that is about 0.000167 + 0.005
			// = 0.005167, so about 194 steps fill the slider from 0.
			float tt = Time.deltaTime / 100;
			tt += 0.005f;

			slider.value += tt;

			// If manager is not present in the instance make it.

			if (FMSpriteManager.instance == null) {
				Instantiate (spriteManager);
			}

			if (DataManager.instance == null) {
				Instantiate (dataManager);
			}

			if (SoundManager.instance == null) {
				Instantiate (soundManager);
			}

			if (AdManager.instance == null) {
				Instantiate (adManager);
			}
		}

		// Frees unreferenced assets before the lock screen opens.
		Resources.UnloadUnusedAssets ();
		SceneManager.LoadScene ("LockScreen");
	}
}
