// Does the engine's part: builds one scene, sends Awake and Start, then runs one frame for each argument.
using System;
using System.Reflection;
using UnityEngine;

public static class Scene
{
	public static void Main(string[] args)
	{
		var car = new GameObject();
		var controller = car.AddComponent<RCCCarControllerV2>();
		var rider = car.AddComponent<HorseController>();
		// Only these two get messages, ad script first; the controller just holds fields the loop
		// sets.
		MonoBehaviour[] scripts = { car.AddComponent<AdmobInterstitial>(), rider };
		// The rider's objects exist before any message is sent.
		rider.horse = new GameObject();
		var animation = rider.horse.AddComponent<Animation>();
		rider.run = new GameObject();
		var sound = rider.run.AddComponent<AudioSource>();
		rider.idle = new GameObject();
		// Every script gets Awake before any Start.
		Send(scripts, "Awake");
		Send(scripts, "Start");
		foreach (var arg in args)
		{
			// R selects reverse and keeps the previous speed; other arguments must parse as
			// floats.
			controller.reversegearlagaya = arg == "R";
			if (!controller.reversegearlagaya)
				controller.speed = float.Parse(arg);
			Send(scripts, "Update");
			Console.WriteLine($"{arg}: {animation.clip}, pitch {sound.pitch}, run {rider.run.activeSelf}, idle {rider.idle.activeSelf}");
		}
	}

	static void Send(MonoBehaviour[] scripts, string message)
	{
		foreach (var script in scripts)
			script.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(script, null);
	}
}
