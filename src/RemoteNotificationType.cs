/*
 * Notification types valued 0, 1, 2 and 4, so each nonzero value is a distinct single bit.
 */
using UnityEngine;

public enum RemoteNotificationType
{
	None,
	Badge,
	Sound,
	Alert = 4
}
