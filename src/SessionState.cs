using System.Runtime.CompilerServices;
using UnityEngine;

public enum SessionState
{
	Stopped,
	StartedOnline,
	StartedOffline
}
