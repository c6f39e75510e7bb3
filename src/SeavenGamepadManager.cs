/*
 * Shows the disconnected popup whenever no gamepad is present, checking once in Awake and again on
 * every input device change, but only if the platform manager allows it.
 */
using Rentetor.Tools.Inputs;
using UnityEngine;
using UnityEngine.InputSystem;

namespace Seaven
{
	public class SeavenGamepadManager : MonoBehaviour
	{
		[SerializeField]
		private GameObject _disconnectedPopup = default;

		[SerializeField]
		private InputLayoutProfile _playstationValidateWithCircle = default;

		private void Awake()
		{
			if (PlatformManager.Instance.AllowCheckGamepadDisconnection())
			{
				CheckGamepad();
				
				InputSystem.onDeviceChange += OnDeviceChangeEventHandle;
			}
		}

		private void Start()
		{
		}

		private void OnDestroy()
		{
			// Runs even when Awake never subscribed; removing a handler that was never added does
			// nothing.
			InputSystem.onDeviceChange -= OnDeviceChangeEventHandle;
		}

		private void ValidateWithCircle()
		{
			_playstationValidateWithCircle.Apply();
		}

		private void OnDeviceChangeEventHandle(InputDevice inputDevice, InputDeviceChange inputDeviceChange)
		{
			CheckGamepad();
		}

		private void CheckGamepad()
		{
			int gamepadNb = 0;

			foreach (var device in InputSystem.devices)
			{
				if (device is Gamepad)
					gamepadNb++;
			}

			// With a keyboard and one gamepad the count is 1, so the popup is hidden.
			_disconnectedPopup.SetActive(gamepadNb == 0);
		}
	}
}
