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
		// Drops the last 5 characters of the long date string; with a four-digit year and its
		// separator this removes the year, but it depends on the culture's format.
		dayDateText.text = dayDateText.text.Remove(dayDateText.text.Length - 5);
	}
	


}
