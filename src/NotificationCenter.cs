/*
 * Messaging by name: observers register a component under a notification name. Posting a name
 * sends that name as a message to the GameObject of each matching observer, in registration order,
 * so a pair registered twice receives it twice.
 */
using System.Collections.Generic;
using UnityEngine;

public class NotificationCenter {
	public static NotificationCenter DefaultCenter = new();
	List<(Component, string)> observers = new();

	public void AddObserver(Component observer, string name) => observers.Add((observer, name));

	public void PostNotification(string name) {
		foreach (var (observer, observed) in observers)
			if (observed == name) observer.gameObject.SendMessage(name);
	}
}
