/*
 * String key names shared by providers for the enabled flag, the timeout time and the
 * fallthrough-on-success setting.
 */
using UnityEngine;

namespace iOSAdLib.Generic
{
	public static class Constants
	{
		public const string EnabledKey = "enabled";

		public const string TimeoutKey = "timeoutTime";
		
		public const string FallthroughOnSuccess = "fallthroughOnSuccess";
	}
}
