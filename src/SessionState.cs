/*
 * Session states, either stopped or started online or offline; Stopped is the default 0.
 */
using UnityEngine;

public enum SessionState
{
	Stopped,
	StartedOnline,
	StartedOffline
}
