/*
 * Numeric casts must use these explicit values rather than declaration order, since LandscapeLeft
 * is 4 and LandscapeRight is 3.
 */
using UnityEngine;

public enum UIInterfaceOrientation
{
	Portrait = 1,
	PortraitUpsideDown = 2,
	LandscapeLeft = 4,
	LandscapeRight = 3
}
