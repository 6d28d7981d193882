/*
 * Log levels Off 0, Info 1 and Debug 3, leaving the value 2 without a name.
 */
using UnityEngine;

public enum LogLevel
{
	Off,
	Info,
	Debug = 3
}
