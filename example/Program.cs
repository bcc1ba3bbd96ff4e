// Does Unity's part: loads the scene, runs its frames and turns typed lines into button calls.
using System;
using System.Globalization;
using System.Reflection;
using UnityEngine;

Scene.Load();
// Each input line either advances time by a number of seconds or names a public parameterless Main
// method to press; the state is printed after both.
for(string line; (line = Console.ReadLine()) != null;)
{
	// Invariant culture keeps the decimal point fixed, so 0.2 reads the same in every locale.
	if(float.TryParse(line, CultureInfo.InvariantCulture, out float seconds))
	{
		Scene.Run(seconds);
	}
	else if(typeof(Main).GetMethod(line, Type.EmptyTypes) is MethodInfo method)
	{
		method.Invoke(Scene.main, null);
	}
	else
	{
		Console.WriteLine("no method " + line);
	}
	Console.WriteLine(Scene.State());
}

public static class Scene
{
	public static Main main;
	public static WebCamHandler webCam;
	public static SoundPlayer sound;
	public static SelectLevel select;
	public static AdMob adMob;
	static MonoBehaviour[] all;
	public static void Load()
	{
		main = new Main { gameMenu = new(), exitIcon = new(), spiderControllerAnimator = new(), photoSound = new() };
		// The array order sets the call order on each pass, with Main first and AdMob last.
		all = new MonoBehaviour[] { main, webCam = new(), sound = new() { audioSource = new() }, select = new() { levelSelect = new() }, adMob = new() };
		Call("Awake");
		Call("Start");
	}
	public static void Run(float seconds)
	{
		Time.deltaTime = 1f / 64;
		// At 64 frames per second 9.9 s gives 633.6, so 634 Update passes; Math.Round sends halves
		// to even, so 1/128 s runs none.
		for(double frame = Math.Round(seconds * 64); frame > 0; frame--)
		{
			Call("Update");
		}
	}
	static void Call(string name)
	{
		foreach(MonoBehaviour behaviour in all)
		{
			// Only non-public instance methods match, so a public Awake would be skipped and a
			// behaviour without the method is passed over.
			behaviour.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(behaviour, null);
		}
	}
	public static string State() => $"started {main.gameStarted} exit {main.exitIcon.activeSelf} menu {main.gameMenu.activeSelf} spider {main.spiderControllerAnimator.lastTrigger} camera {webCam.webCamTexture.isPlaying} sounds {sound.audioSource.played} levels {select.levelSelect.activeSelf} ads {adMob.requests}";
}
