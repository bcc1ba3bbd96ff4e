/*
 * Registers itself statically on Awake and plays a given clip once through its audio source.
 */
using UnityEngine;

public class SoundPlayer : MonoBehaviour
{
	public static SoundPlayer Instance;
	public AudioSource audioSource;
	void Awake()
	{
		Instance = this;
	}
	public void PlaySound(AudioClip clip)
	{
		audioSource.PlayOneShot(clip);
	}
}
