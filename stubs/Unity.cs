// Stand-ins for Unity, its Input System and the input tools.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class SerializeField : Attribute
	{
	}

	public class MonoBehaviour
	{
	}

	public class GameObject
	{
		public bool activeSelf = true;

		public void SetActive(bool value)
		{
			activeSelf = value;
		}
	}

	public static class Application
	{
		/// <summary>
		/// This stub makes the flag a settable field, unlike Unity, where isConsolePlatform is a
		/// read-only property.
		/// </summary>
		public static bool isConsolePlatform;
	}
}

namespace UnityEngine.InputSystem
{
	public enum InputDeviceChange { Added, Removed }

	public class InputDevice
	{
	}

	public class Gamepad : InputDevice
	{
	}

	public static class InputSystem
	{
		public static List<InputDevice> devices = new();

		public static event Action<InputDevice, InputDeviceChange> onDeviceChange;

		public static void AddDevice(InputDevice device)
		{
			devices.Add(device);
			onDeviceChange?.Invoke(device, InputDeviceChange.Added);
		}

		public static void RemoveDevice(InputDevice device)
		{
			devices.Remove(device);
			onDeviceChange?.Invoke(device, InputDeviceChange.Removed);
		}
	}
}

namespace Rentetor.Tools.Inputs
{
	public class InputLayoutProfile
	{
		public void Apply()
		{
		}
	}
}
