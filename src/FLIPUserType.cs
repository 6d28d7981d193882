/*
 * Classifies a user as regular, cheating or paying, with implicit values 0 to 2.
 */
using UnityEngine;

public enum FLIPUserType
{
	Regular,
	Cheating,
	Paying
}
