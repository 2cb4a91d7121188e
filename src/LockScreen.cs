using UnityEngine;
using System;
using UnityEngine.UI;


public class LockScreen : MonoBehaviour {

	[SerializeField]
	private Text toptimeText,maintimeText,dayDateText;


	// Use this for initialization
	void Start () {
		
	}

	/// <summary>
	/// Refreshes clock and date every physics step.
	/// </summary>
	void FixedUpdate()
	{
		toptimeText.text = maintimeText.text = DateTime.Now.ToShortTimeString ();
		dayDateText.text = DateTime.Now.ToLongDateString ();
		// Drops the last 5 characters of the long date string, a four-digit year and its
		// separator, then any comma or space left before the year.
		dayDateText.text = dayDateText.text.Remove(dayDateText.text.Length - 5).TrimEnd (',', ' ');
	}
	


}
