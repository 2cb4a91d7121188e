/*
 * Keeps a name-keyed table of UnityEvents so that components can subscribe and publish by string.
 * It also holds references to the controller and view containers.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;

public class MvcApplication : MonoBehaviour
{
	public ControllerContainer controller;
	public ViewContainer view;

	private Dictionary<string,UnityEvent> eventDictionary = new Dictionary<string,UnityEvent>();

	public void AddEventListener(string eventName, UnityAction listener)
	{
		UnityEvent thisEvent;
		// The first listener for a name creates its UnityEvent, and entries are never removed from
		// the table, even after their last listener is removed.
		if(eventDictionary.TryGetValue(eventName, out thisEvent))
		{
			thisEvent.AddListener(listener);
		}
		else
		{
			thisEvent = new UnityEvent();
			thisEvent.AddListener(listener);
			eventDictionary.Add(eventName, thisEvent);
		}
	}
	
	public void RemoveEventListener(string eventName, UnityAction listener)
	{
		UnityEvent thisEvent;
		if(eventDictionary.TryGetValue(eventName, out thisEvent))
		{
			thisEvent.RemoveListener(listener);
		}
	}
	
	public void TriggerEvent(string eventName)
	{
		UnityEvent thisEvent;
		// Triggering a name that has never had a listener added does nothing.
		if(eventDictionary.TryGetValue(eventName, out thisEvent))
		{
			thisEvent.Invoke();
		}
	}
}
