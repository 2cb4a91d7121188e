/*
 * Makes a slider snap back to zero when it is released below 100. Releasing it at 100 plays the
 * unlock sound and loads HomeScreen. The static _lock flag is true only while the reset loop runs.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;


public class StickySlider : MonoBehaviour,IPointerUpHandler
{ 
	[SerializeField]
	public Slider mainSlider;
	private static bool _lock;

	// Use this for initialization
	public void Start ()
    
	{
		_lock = false;
	}



	public void OnPointerUp(PointerEventData eventData)
	{
		if(!_lock && mainSlider.value < 100)
		{
			reverseSlider();
		}
		else
		{
			SoundManager.instance.unlock();
			SceneManager.LoadScene ("HomeScreen");
		}
	}



	void reverseSlider()
	{
		_lock = true;
		while (mainSlider.value >0)
		{
			mainSlider.value--;
		}
		mainSlider.value = 0;
		_lock = false;
	}
	

}
