/*
 * Drives the menu scene from the console: builds and starts it, then for each input line sends one
 * click, runs about a second and prints the state.
 */
using System;
using UnityEngine;

Scene.Build();
Scene.Run();
Print();
string line;
while ((line = Console.ReadLine()) != null)
{
	Scene.Send(line);
	Scene.Run();
	Print();
}

static void Print()
{
	Console.WriteLine("Active: " + string.Join(" ", Scene.Active()));
	Console.WriteLine("Vibration icon: " + GameObject.Find("Vibration").GetComponent<GUITexture>().texture.name);
	Console.WriteLine("Settings animation playing: " + GameObject.Find("Settings").GetComponent<Animation>().isPlaying);
}
