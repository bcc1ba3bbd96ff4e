/*
 * Drives the scene through Main's button methods and fixed-step frames, then checks what the stub
 * objects recorded. xUnit builds a new Tests instance for each test, so the constructor reloads a
 * fresh scene every time and the Awake methods reassign the static Instance fields.
 */
using UnityEngine;
using Xunit;
using static Scene;

public class Tests
{
	public Tests()
	{
		Load();
	}
	[Fact]
	public void PhotoStopsCameraOnce()
	{
		Assert.Same(main, Main.Instance);
		Assert.Equal(SleepTimeout.NeverSleep, Screen.sleepTimeout);
		Assert.True(webCam.webCamTexture.isPlaying);
		main.FreezeWebCam();
		// A second photo press must not play a second sound.
		main.FreezeWebCam();
		Assert.True(main.gameStarted);
		Assert.False(webCam.webCamTexture.isPlaying);
		Assert.Equal(1, sound.audioSource.played);
	}
	[Fact]
	public void SpiderAlternatesAndDragHoldsTimer()
	{
		main.FreezeWebCam();
		Run(3);
		Assert.Equal("MoveDown", main.spiderControllerAnimator.lastTrigger);
		main.SpiderMoveTrue();
		Run(3);
		Assert.Equal("MoveDown", main.spiderControllerAnimator.lastTrigger);
		main.SpiderMoveFalse();
		Run(3);
		Assert.Equal("MoveUp", main.spiderControllerAnimator.lastTrigger);
	}
	[Fact]
	public void ExitIconAfterTenSeconds()
	{
		main.FreezeWebCam();
		// 9.9 s is 634 frames and 0.2 s adds 13, so the icon must appear after more than 634 and
		// at most 647 frames.
		Run(9.9f);
		Assert.False(main.exitIcon.activeSelf);
		Run(0.2f);
		Assert.True(main.exitIcon.activeSelf);
	}
	[Fact]
	public void CloseLevelResetsAndRestartsCamera()
	{
		main.FreezeWebCam();
		main.ShowGameMenu();
		Run(10);
		main.CloseLevel();
		Assert.False(main.gameStarted || main.canAct || main.spiderMove);
		Assert.False(main.exitIcon.activeSelf || main.gameMenu.activeSelf);
		Assert.Equal("Reset", main.spiderControllerAnimator.lastTrigger);
		Assert.True(select.levelSelect.activeSelf);
		Assert.True(webCam.webCamTexture.isPlaying);
	}
	[Fact]
	public void AdsReachAdMobOnlyWhenThere()
	{
		main.ReloadNormalBanner();
		main.ShowInterstitialBanner();
		Assert.Equal(2, adMob.requests);
		// Clearing the instance models a missing AdMob; the next test's Load sets it again.
		AdMob.Instance = null;
		main.ReloadNormalBanner();
		main.ShowInterstitialBanner();
		Assert.Equal(2, adMob.requests);
	}
}
