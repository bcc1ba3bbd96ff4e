/*
 * Registers itself statically and creates its webcam texture in Awake, so Start can play it;
 * stopping only pauses the texture.
 */
using UnityEngine;

public class WebCamHandler : MonoBehaviour
{
	public static WebCamHandler Instance;
	public WebCamTexture webCamTexture;
	void Awake()
	{
		Instance = this;
		webCamTexture = new WebCamTexture();
	}
	void Start()
	{
		StartWebCam();
	}
	public void StartWebCam()
	{
		webCamTexture.Play();
	}
	public void StopWebCam()
	{
		webCamTexture.Pause();
	}
}
