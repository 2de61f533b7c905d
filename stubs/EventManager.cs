/*
 * Stand-in for the event dispatcher that the settings screen registers with (not the original):
 * a scene object sets instance in Awake; dispatchEvent sends each listener of the event the method
 * that it named, by SendMessage.
 */
using System.Collections.Generic;
using UnityEngine;

public class EventManager : MonoBehaviour
{
	public static EventManager instance;
	readonly List<(string eventName, GameObject listener, string method)> listeners = new List<(string, GameObject, string)>();

	void Awake() { instance = this; }

	public void addEventListener(string eventName, GameObject listener, string method)
	{
		listeners.Add((eventName, listener, method));
	}

	public void dispatchEvent(string eventName)
	{
		foreach (var l in listeners.ToArray())
			if (l.eventName == eventName && l.listener) l.listener.SendMessage(l.method);
	}
}
