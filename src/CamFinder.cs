/*
 * On each physics step while the object is active, gives this object's Canvas the main camera in
 * screen-space-camera mode if it has no camera.
 */
using UnityEngine;

public class CamFinder : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}

	void FixedUpdate(){
		if(gameObject.activeInHierarchy && gameObject.GetComponent<Canvas>().worldCamera == null){
			refresh ();
		}
	}

	void refresh(){
		Canvas c = gameObject.GetComponent<Canvas> ();
		c.renderMode = RenderMode.ScreenSpaceCamera;
		c.worldCamera = Camera.main;
	}

}
