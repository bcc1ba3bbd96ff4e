using UnityEngine;

public class Main : MonoBehaviour
{
	public static Main Instance;
	public GameObject gameMenu;
	public GameObject exitIcon;
	public bool gameStarted;
	public bool canAct;
	private float tmpSpiderMoveTimer;
	public Animator spiderControllerAnimator;
	public float spiderMoveDelay = 3f;
	public bool spiderMove;
	private bool moveUp = true;
	private float actionTimer = 10f;
	public AudioClip photoSound;
	private float tmpTimer;
	private WebCamHandler webCam;
	void Awake()
	{
		// Only one Main is expected, since a later Awake would replace this reference.
		Instance = this;
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
	}
	void Start()
	{
		// An object is holding the WebCamHandler, lets grab it!
		webCam = WebCamHandler.Instance;
	}
	void Update()
	{
		ActionTimer();
		SpiderMove();
	}
	/// <summary>
	/// function for be called when a slier start to drag a spider
	/// </summary>
	public void SpiderMoveTrue()
	{
		spiderMove = true;
	}
	/// <summary>
	/// function for be called when spider is released from frame
	/// </summary>
	public void SpiderMoveFalse()
	{
		spiderMove = false;
	}
	//Pause the WebCam when played start
	public void FreezeWebCam()
	{
		// Guarded so repeated taps cannot stop the camera twice or replay the shutter sound.
		if(gameStarted == false)
		{
			webCam.StopWebCam();
			gameStarted = true;
			SoundPlayer.Instance.PlaySound(photoSound);
		}
	}
	// Start the WebCam
	public void ResetWebCam()
	{
		webCam.StartWebCam();
	}
	private void ActionTimer()
	{
		if(gameStarted == true && canAct == false)
		{
			tmpTimer += Time.deltaTime;
			if(tmpTimer >= actionTimer)
			{
				tmpTimer = 0;
				canAct = true;
			}
		}
		// The exit icon appears once canAct is set, about actionTimer (10) seconds after the
		// freeze, and CloseLevel hides it again.
		if(gameStarted == true && canAct == true && exitIcon.activeSelf == false)
		{
			exitIcon.SetActive(true);
		}
	}
	public void ShowGameMenu()
	{
		gameMenu.SetActive(true);
	}
	public void CloseGameMenu()
	{
		gameMenu.SetActive(false);
	}
	void SpiderMove()
	{
		if(gameStarted == true)
		{
			// The timer only runs while the spider is not being dragged, and it keeps its value
			// during a drag instead of restarting.
			if(spiderMove == false)
			{
				tmpSpiderMoveTimer += Time.deltaTime;
				if(tmpSpiderMoveTimer >= spiderMoveDelay)
				{
					tmpSpiderMoveTimer = 0;
					// Toggle before firing, so the first trigger after a start or CloseLevel is
					// "MoveDown", since moveUp begins true; triggers then alternate every
					// spiderMoveDelay seconds, 3 by default.
					moveUp = !moveUp;
					if(moveUp == true)
					{
						spiderControllerAnimator.SetTrigger("MoveUp");
					}
					else if(moveUp == false)
					{
						spiderControllerAnimator.SetTrigger("MoveDown");
					}
				}
			}   
		}             
	}
	public void ReloadNormalBanner()
	{
		if(AdMob.Instance)
		{
			AdMob.Instance.ReloadNormalBanner();
		}
	}
	public void ShowInterstitialBanner()
	{
		if(AdMob.Instance)
		{
			AdMob.Instance.ShowInterstitialBanner();
		}
	}
	public void CloseLevel() // Close the game when a level ended
	{
		// Clear every flag and timer here so the next level restarts both delays from zero.
		spiderMove = canAct = gameStarted = false;
		tmpSpiderMoveTimer = tmpTimer = 0;
		exitIcon.SetActive(false);
		CloseGameMenu();
		spiderControllerAnimator.SetTrigger("Reset");
		moveUp = true;
		SelectLevel.Instance.ShowLevelSelect();
		ResetWebCam();
	}            
}
