/*
 * Runs 40 half-second frames over an ad object and a car whose velocity stays zero, setting Pause
 * at frame 20 and printing elapsed time and car colour after each Update.
 */
using System;
using System.Reflection;
using UnityEngine;

public static class Program
{
	public static void Main()
	{
		Time.deltaTime = 0.5f;
		new GameObject().AddComponent<adcallernewscript>();
		GameObject car = new GameObject();
		car.AddComponent<Rigidbody>();
		car.AddComponent<colorChanger>().AIScript = car.AddComponent<AICarScript>();
		Send("Start");
		for (int frame = 1; frame <= 40; frame++)
		{
			if (frame == 20)
			{
				PlayerPrefs.SetInt("Pause", 1);
			}
			Send("Update");
			Color c = car.renderer.material.color;
			Console.WriteLine($"{frame * Time.deltaTime}s: car colour {c.r} {c.g} {c.b}");
		}
	}

	static void Send(string message)
	{
		foreach (Component component in GameObject.components)
		{
			// Components lacking the method are skipped, and private methods are called too.
			component.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
		}
	}
}
