/*
 * String constants giving a provider class name and a hook key.
 */
using UnityEngine;

namespace iOSAdLib.Flurry
{
	public static class Constants
	{
		public const string Class = "FlurryProvider";

		public const string Hook = "hook";
	}
}
