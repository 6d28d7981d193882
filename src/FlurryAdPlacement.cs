/*
 * Seven on-screen ad positions: the top row, the centre, then the bottom row.
 */
using UnityEngine;

public enum FlurryAdPlacement
{
	TopLeft,
	TopCenter,
	TopRight,
	Centered,
	BottomLeft,
	BottomCenter,
	BottomRight
}
