// A plain stand-in for the AdMob ad service: it shows no ad, it only counts the requests.
using UnityEngine;

public class AdMob : MonoBehaviour
{
	public static AdMob Instance;
	public int requests;
	void Awake()
	{
		Instance = this;
	}
	public void ReloadNormalBanner()
	{
		requests++;
	}
	public void ShowInterstitialBanner()
	{
		requests++;
	}
}
