/*
 * Allows gamepad-disconnection checks only on console platforms, through one shared static
 * instance.
 */
using UnityEngine;

namespace Seaven
{
	public class PlatformManager
	{
		public static PlatformManager Instance = new();

		public bool AllowCheckGamepadDisconnection()
		{
			return Application.isConsolePlatform;
		}
	}
}
