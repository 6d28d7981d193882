/*
 * String constants for one provider, holding its class name and key names; the key strings are
 * shorter than the constant names, so AppKey is "app".
 */
using UnityEngine;

namespace iOSAdLib.Playhaven
{
	public static class Constants
	{
		public const string Class = "PlayhavenProvider";
		
		public const string AppKey   = "app";
		
		public const string SecretKey = "secret";
		
		public const string PlacementKey = "placement";
	}
}
