/*
 * Plays the saved message list as a chat. Start shows the first message and a second one a second
 * later, and each call to next adds the entry at counter as an incoming or outgoing bubble that
 * fades in, grows the container and scrolls. At the halfway point, if a rewarded video is
 * available, the screen dims and an ad panel shows a countdown driven by vidAdTicks. Update hides
 * the panel and resets the ticks to 300 once they reach zero. The last message plays an ending
 * sound and fades fully to black.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;

public class MessageStruct
{
	public _MessageType type;
	public string text;

	public MessageStruct()
	{
		type = _MessageType.INCOMING;
		text = "Hello";
	}

	public MessageStruct(_MessageType type, string text)
	{
		this.type = type;
		this.text = text;
	}
}

public class MessagesManager : MonoBehaviour 
{
	[SerializeField]
	private GameObject incomingPrefab;
	[SerializeField]
	private GameObject outgoingPrefab;
	[SerializeField]
	private Button nextButton;
	[SerializeField]
	private GameObject blackPanel;
	[SerializeField]
	private GameObject adPanel;
	[SerializeField]
	private Text rechargeTimer;

	/// <summary>
	/// Minutes and seconds shown by the recharge timer; mm starts at vidAdTicks / 60 (300 gives 5)
	/// and ss at 0.
	/// </summary>
	private int mm;
	private int ss;

	[SerializeField]
	private Button rewardedVideoButton;

	/// <summary>
	/// Index of the next message to show from the saved list; it only moves forward.
	/// </summary>
	private int counter;

	void Awake()
	{
		counter = 0;
		blackPanel.gameObject.SetActive (false);
		adPanel.gameObject.SetActive (false);
		nextButton.onClick.AddListener (next);
		// Integer division keeps only whole minutes, so leftover seconds of vidAdTicks are
		// dropped, while the label starts at 05:00 whatever the ticks are.
		mm = DataManager.instance.data.vidAdTicks / 60;
		ss = 0;
		rechargeTimer.text = "05:00";
		rewardedVideoButton.onClick.AddListener (() => {
			AdManager.instance.showRewardedVideo ();
		});
	}

	void Start()
	{
		// Shows the first message now and queues a second one a second later; later messages wait
		// for the next button.
		next ();
		StartCoroutine (_next ());
	}

	IEnumerator _next()
	{
		yield return new WaitForSeconds (1f);
		next ();
	}

	public void next()
	{
		
		// Past the end of the list the call does nothing, so extra clicks have no effect.
		if (counter < DataManager.instance.data.messageslist.Count) 
		{
			if (DataManager.instance.data.messageslist [counter].type == _MessageType.INCOMING) 
			{

				putIncomingMessage ();
			} 
			else 
			{
				putOutgoingMessage ();
			}
			// Each bubble adds 115 units to this container's height, and normalizedPosition (0,0)
			// scrolls to the bottom so the newest message is visible.
			gameObject.GetComponent<RectTransform> ().sizeDelta = new Vector2 (gameObject.GetComponent<RectTransform> ().sizeDelta.x, gameObject.GetComponent<RectTransform> ().sizeDelta.y + 115f);
			gameObject.GetComponentInParent<ScrollRect> ().normalizedPosition = new Vector2 (0, 0);

			// True when this is the last message, checked before counter advances; with 4 messages
			// it fires at counter 3.
			if (counter+1 >= DataManager.instance.data.messageslist.Count) 
			{
				SoundManager.instance.ending ();
				StartCoroutine (blackout ());
			}
		
			counter++;
			// Checked after the increment with integer division. With 7 messages half is 3, so the
			// ad pause starts right after the third message. With 1 message half is 0, which
			// counter never equals here.
			if (counter == DataManager.instance.data.messageslist.Count / 2) 
			{
				if (AdManager.instance.isRewardedVideoAvailable ()) 
				{
					StartCoroutine (blackout2 ());
				} 
				else 
				{
					Debug.Log ("Rewarded video not available");
				}
			}
		}
	}

	void putIncomingMessage()
	{
		GameObject temp = Instantiate (incomingPrefab, Vector3.zero, Quaternion.identity);
		// The prefab must hold Message Panel with children Panel (holding Text), _rightD and
		// rightD; FindChild returns null for a missing name.
		GameObject panel = temp.gameObject.transform.FindChild ("Message Panel").gameObject.transform.FindChild("Panel").gameObject;
		GameObject text = temp.gameObject.transform.FindChild ("Message Panel").gameObject.transform.FindChild("Panel").gameObject.transform.FindChild("Text").gameObject;
		GameObject _rightD = temp.gameObject.transform.FindChild ("Message Panel").gameObject.transform.FindChild("_rightD").gameObject;
		GameObject rightD = temp.gameObject.transform.FindChild ("Message Panel").gameObject.transform.FindChild("rightD").gameObject;

		text.gameObject.GetComponent<Text> ().text = DataManager.instance.data.messageslist [counter].text;
		// All three images start fully transparent so the fade coroutine can raise them together.
		panel.gameObject.transform.GetComponent<Image> ().color = new Color (panel.gameObject.transform.GetComponent<Image> ().color.r, panel.gameObject.transform.GetComponent<Image> ().color.g, panel.gameObject.transform.GetComponent<Image> ().color.b, 0);
		_rightD.gameObject.transform.GetComponent<Image> ().color = new Color (_rightD.gameObject.transform.GetComponent<Image> ().color.r, _rightD.gameObject.transform.GetComponent<Image> ().color.g, _rightD.gameObject.transform.GetComponent<Image> ().color.b, 0);
		rightD.gameObject.transform.GetComponent<Image> ().color = new Color (rightD.gameObject.transform.GetComponent<Image> ().color.r, rightD.gameObject.transform.GetComponent<Image> ().color.g, rightD.gameObject.transform.GetComponent<Image> ().color.b, 0);
		// SetParent keeps world scale by default, so the local scale is reset to 1 to match the
		// container.
		temp.transform.SetParent (transform);
		temp.transform.localScale = new Vector3 (1, 1, 1);
		StartCoroutine (FadeTextToFullAlpha (panel,_rightD,rightD, 1f));
	}

	void putOutgoingMessage()
	{
		// Same build as the incoming bubble, only from the outgoing prefab.
		GameObject temp = Instantiate (outgoingPrefab, Vector3.zero, Quaternion.identity);
		GameObject panel = temp.gameObject.transform.FindChild ("Message Panel").gameObject.transform.FindChild("Panel").gameObject;
		GameObject text = temp.gameObject.transform.FindChild ("Message Panel").gameObject.transform.FindChild("Panel").gameObject.transform.FindChild("Text").gameObject;
		GameObject _rightD = temp.gameObject.transform.FindChild ("Message Panel").gameObject.transform.FindChild("_rightD").gameObject;
		GameObject rightD = temp.gameObject.transform.FindChild ("Message Panel").gameObject.transform.FindChild("rightD").gameObject;

		text.gameObject.GetComponent<Text> ().text = DataManager.instance.data.messageslist [counter].text;
		panel.gameObject.transform.GetComponent<Image> ().color = new Color (panel.gameObject.transform.GetComponent<Image> ().color.r, panel.gameObject.transform.GetComponent<Image> ().color.g, panel.gameObject.transform.GetComponent<Image> ().color.b, 0);
		_rightD.gameObject.transform.GetComponent<Image> ().color = new Color (_rightD.gameObject.transform.GetComponent<Image> ().color.r, _rightD.gameObject.transform.GetComponent<Image> ().color.g, _rightD.gameObject.transform.GetComponent<Image> ().color.b, 0);
		rightD.gameObject.transform.GetComponent<Image> ().color = new Color (rightD.gameObject.transform.GetComponent<Image> ().color.r, rightD.gameObject.transform.GetComponent<Image> ().color.g, rightD.gameObject.transform.GetComponent<Image> ().color.b, 0);
		temp.transform.SetParent (transform);
		temp.transform.localScale = new Vector3 (1, 1, 1);
		StartCoroutine (FadeTextToFullAlpha (panel,_rightD,rightD, 1f));
	}

	IEnumerator FadeTextToFullAlpha(GameObject panel, GameObject _rightD, GameObject rightD, float t)
	{
		SoundManager.instance.softAlert ();
		// Only the panel's alpha ends the loop. Each step copies rightD's color with alpha raised
		// by 0.1 plus frame time over t and applies it to all three images, so after one step they
		// share rightD's RGB. With t of 1, about ten steps reach full alpha.
		while (panel.gameObject.GetComponent<Image>().color.a < 1.0f)
		{
			yield return new WaitForSeconds (0.01f);
			float tt = Time.deltaTime / t;

			Color temp = new Color (rightD.gameObject.GetComponent<Image> ().color.r, rightD.gameObject.GetComponent<Image> ().color.g, rightD.gameObject.GetComponent<Image> ().color.b, rightD.gameObject.GetComponent<Image> ().color.a + 0.1f + tt);
			rightD.gameObject.GetComponent<Image> ().color = temp;
			_rightD.gameObject.GetComponent<Image> ().color = temp;
			panel.gameObject.GetComponent<Image> ().color = temp;

		}
	}

	void OnDisable()
	{
		// Stops fades, blackouts and the timer when this object is disabled; nothing restarts them
		// on enable.
		StopAllCoroutines ();
	}

	IEnumerator blackout()
	{
		yield return new WaitForSeconds (1f);
		blackPanel.gameObject.GetComponent<Image> ().color = new Color (0, 0, 0, 0);
		blackPanel.gameObject.SetActive (true);
		// Fades the black panel from clear to opaque, each step adding 0.01 plus frame time over
		// 25.
		while (blackPanel.gameObject.GetComponent<Image> ().color.a < 1.0f) 
		{
			yield return new WaitForSeconds (0.01f);
			float tt = Time.deltaTime / 25f;
			tt += 0.01f;
			blackPanel.gameObject.GetComponent<Image> ().color = new Color (0, 0, 0, blackPanel.gameObject.GetComponent<Image> ().color.a + tt);
		}
	}
	IEnumerator blackout2()
	{
		blackPanel.gameObject.SetActive (true);
		yield return new WaitForSeconds (1f);
		// Dims only to a quarter alpha, starting from the panel's current color, then shows the ad
		// panel and starts the countdown.
		while (blackPanel.gameObject.GetComponent<Image> ().color.a < 0.25f) 
		{
			yield return new WaitForSeconds (0.02f);
			float tt = Time.deltaTime / 25f;
			tt += 0.005f;
			blackPanel.gameObject.GetComponent<Image> ().color = new Color (0, 0, 0, blackPanel.gameObject.GetComponent<Image> ().color.a + tt);
		}
		adPanel.gameObject.SetActive (true);

		StartCoroutine (startTimer ());
	}

	IEnumerator startTimer()
	{
		yield return new WaitForSeconds (1f);
		// One tick per second lowers the shared vidAdTicks, so the remaining time lives in the
		// shared data rather than in this component.
		while (DataManager.instance.data.vidAdTicks > 0) 
		{
			yield return new WaitForSeconds (1f);
			ss--;
			// Seconds wrap to 59 while minutes remain, so 05:00 becomes 04:59. Once mm is 0, ss
			// drops below zero and the label shows 00.
			if (mm > 0 && ss < 0) 
			{
				ss = 59;
				mm--;
			}

			string _mm = mm.ToString ();
			string _ss = ss.ToString ();
			if (mm < 10) 
			{
				_mm = "0" + _mm;
			}
			if (ss < 10) 
			{
				_ss = "0" + _ss;
			}
			if (mm < 0) 
			{
				_mm = "00";
			}
			if (ss < 0) 
			{
				_ss = "00";
			}
			rechargeTimer.text = _mm + ":" + _ss;
			DataManager.instance.data.vidAdTicks--;
		}
		rechargeTimer.text = "00:00";
	}

	void Update()
	{
		// Resetting to 300 in the same frame makes this fire once per countdown; the overlay is
		// then hidden 0.1 seconds later.
		if (DataManager.instance.data.vidAdTicks <= 0) 
		{
			DataManager.instance.data.vidAdTicks = 300;
			StartCoroutine (unblackout ());
		}
	}

	IEnumerator unblackout()
	{
		yield return new WaitForSeconds (0.1f);
		adPanel.gameObject.SetActive (false);
		blackPanel.gameObject.SetActive (false);
	}
}
