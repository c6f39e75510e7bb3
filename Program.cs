/*
 * Drives a SeavenGamepadManager from standard input: it injects a new GameObject as the manager's
 * private disconnection popup, then runs one command per line and prints whether that popup is
 * still active.
 */
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.InputSystem;

var flags = BindingFlags.NonPublic | BindingFlags.Instance;
var manager = new Seaven.SeavenGamepadManager();
var popup = new GameObject();
manager.GetType().GetField("_disconnectedPopup", flags).SetValue(manager, popup);
while (Console.ReadLine() is string line)
{
	if (line == "console")
		Application.isConsolePlatform = true;
	else if (line == "pad")
		InputSystem.AddDevice(new Gamepad());
	else if (line == "key")
		InputSystem.AddDevice(new InputDevice());
	else if (line == "unplug" && InputSystem.devices.Count > 0)
		InputSystem.RemoveDevice(InputSystem.devices[^1]);
	else
		manager.GetType().GetMethod(line, flags, [])?.Invoke(manager, null);
	Console.WriteLine(popup.activeSelf);
}
