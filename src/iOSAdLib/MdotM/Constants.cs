/*
 * String constants for one interstitial provider, holding its class name and the key names for the
 * app, API and secret keys.
 */
using UnityEngine;

namespace iOSAdLib.MdotM
{
	public static class Constants
	{
		public const string Class = "MdotMInterstitialProvider";
		
		public const string AppKey   = "appKey";
		
		public const string ApiKey   = "apiKey";
		
		public const string SecretKey = "secretKey";
	}
}
