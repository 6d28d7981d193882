/*
 * Activity kinds numbered from 1 (Achievement 1, Portal 2, Introduction 3), so zero names no
 * member.
 */
using UnityEngine;

public enum ActivityType
{
	Achievement = 1, 
	Portal,
	Introduction
}
