/*
 * Declares an interface of two parameterless void callbacks, one for pool removal and one for pool
 * return.
 */
using UnityEngine;

public interface TileStateController
{
	void OnPoolRemoval();

	void OnPoolReturn();
}
