// A plain stand-in for the Unity engine, a host that is not rebuilt: only the members the scripts call.
namespace UnityEngine
{
	public class Object
	{
		public static implicit operator bool(Object o) => o != null;
	}
	public class MonoBehaviour : Object {}
	public class AudioClip : Object {}
	public class GameObject : Object
	{
		public bool activeSelf;
		public void SetActive(bool value) => activeSelf = value;
	}
	public class Animator : Object
	{
		public string lastTrigger;
		public void SetTrigger(string name) => lastTrigger = name;
	}
	public class AudioSource : Object
	{
		public int played;
		public void PlayOneShot(AudioClip clip) => played++;
	}
	public class WebCamTexture : Object
	{
		public bool isPlaying;
		public void Play() => isPlaying = true;
		public void Pause() => isPlaying = false;
	}
	public static class Time { public static float deltaTime; }
	public static class Screen { public static int sleepTimeout; }
	public static class SleepTimeout { public const int NeverSleep = -1; }
}
