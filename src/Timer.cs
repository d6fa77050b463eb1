/*
 * Runs one level of the hunt. Start reads the level number from PlayerPrefs and sets the goal
 * text, time limit and HUD bars. Update counts the clock down, rereads the hit count and score
 * from PlayerPrefs, and either raises the loss flag timeEnd or schedules en, which stores the next
 * level and sets levelComp. OnGUI draws the pause, game-over or level-complete panel for whichever
 * flag is set and freezes Time.timeScale while it is shown. The intro dialog, DialogShown and
 * tapToPlay decide when play starts, and the static shootBtns lets OnGUI show the pause button
 * only after the tap.
 */
using UnityEngine;
using UnityEngine.UI;
 
public class Timer : MonoBehaviour
{
	/// <summary>
	/// Score copied from the PlayerPrefs key "score" each frame and shown in scoreText.
	/// </summary>
	private int score;
	/// <summary>
	/// w and h hold the screen size taken once in Start; OnGUI scales the button rects by them, so
	/// those buttons ignore a later resize.
	/// </summary>
	int w;
	int h;
	public GUIStyle text;
	public GUIStyle giftStyle;
	public GUIStyle scoreStyle;
	public Text scoreText;
	public Text animalCounter;
	public Text timerText;
	public Text DialogText;
	public GUIStyle btnPause;
	public Texture blackDialog;
	public GUIStyle btnResume;
	public GUIStyle btnRestart;
	public GUIStyle btnMenu;
	public GUIStyle btnNext;
	public GUIStyle btnMore;
	/// <summary>
	/// Level number from the PlayerPrefs key "level2"; it selects every per-level branch in Start
	/// and Update, and en advances it.
	/// </summary>
	private int level2;
    private int level3;
	/// <summary>
	/// Start sets this per level, but the win checks in Update compare gift against literal counts
	/// of their own rather than this field.
	/// </summary>
	int animals;
	/// <summary>
	/// Highest unlocked level as kept in the PlayerPrefs key "locken"; only en reads and raises it.
	/// </summary>
	private int locken;
    /// <summary>
    /// Hits toward the level goal, reread from the PlayerPrefs key "gift" every frame.
    /// </summary>
    private int gift;
	public Texture paused;
	public Texture levelComplete;
	public Texture gameOver;
	/// <summary>
	/// Shows the pause panel; set by Escape or the pause button, cleared by Escape or Resume.
	/// </summary>
	public bool GUIEnabled;
	/// <summary>
	/// Nothing in this class sets timeEnd or levelComp back to false.
	/// </summary>
	public bool timeEnd;
	public bool levelComp;
	/// <summary>
	/// Seconds left; stops decreasing at or below zero and does not move while timeScale is 0,
	/// since deltaTime is then 0.
	/// </summary>
	private float timeLeft;
	public GameObject timeBar;
	public GameObject healthBar;
	public GameObject bars;
	public GameObject radar;
	public GameObject dialog;
	public static bool shootBtns = false;
	public Animator activateMoveOut;
	
	void Start()
	{
		// Restart on a frozen panel reloads the scene with timeScale still 0, so time is restored
		// here first.
		Time.timeScale = 1;
		
		// The intro dialog appears first, and 1.5 seconds later DialogShown freezes time until
		// tapToPlay sets timeScale back to 1. A tap before then cancels DialogShown.
		Invoke("DialogShown", 1.5f);
		// shootBtns is static and survives scene loads, so it is reset here to keep the pause
		// button hidden until tapToPlay runs again.
		shootBtns = false;
		
		w = Screen.width;
		h = Screen.height;
		
       // Both restart at zero each level, and they must be written to PlayerPrefs because Update
       // reads them back from there every frame.
       gift = 0;
       score = 0;
       PlayerPrefs.SetInt("gift", gift);
       PlayerPrefs.SetInt("score",score);
		
		// Levels 1 to 19 each get a goal text, a time limit in seconds and a target count. Any
		// other value matches no branch and leaves timeLeft at 0, so the first Update ends the
		// game at once.
		level2 = PlayerPrefs.GetInt("level2");
		
        if(level2==1)
		{
			DialogText.text = "Shoot 2 animals to clear the level.";
			timeLeft = 40f; animals = 2;
		}
		else if(level2==2)
		{
			DialogText.text = "Shoot 3 animals to clear the level.";
			timeLeft = 45f; animals = 3;
		}
		else if(level2==3)
		{
			DialogText.text = "Shoot 5 animals to clear the level.";
			timeLeft = 60f; animals = 5;
		}
		else if(level2==4)
		{
			DialogText.text = "Shoot 6 animals to clear the level.";
			timeLeft = 75f; animals = 6;
		}
		
		else if(level2==6)
		{
			DialogText.text = "Protect the jungle animals from lions, wolfs and bears.";
			timeBar.SetActive(false);
			timeLeft = 60f;
			animals = 3;
		}
		else if(level2==5)
		{
			DialogText.text = "Protect the jungle animals from lions, wolfs and bears.";
			timeLeft = 60f;
			animals = 3;
		}
		else if(level2==7)
		{
			DialogText.text = "Protect the jungle animals from lions, wolfs and bears.";
			timeBar.SetActive(false);
			timeLeft = 70f;
			animals = 3;
		}
        else if(level2==8)
        {
			DialogText.text = "Don't let the animals hurt you. Protect yourself";
			// Levels 8 to 10 are the only ones that switch the health bar on here.
			healthBar.SetActive(true);
			timeLeft = 30f;
			animals = 2;
        }
		else if(level2==9)
        {
			DialogText.text = "Don't let the animals hurt you. Protect yourself";
			healthBar.SetActive(true);
			timeLeft = 50f;
			animals = 3;
        }
        else if(level2==10)
        {
			DialogText.text = "Don't let the animals hurt you. Protect yourself";
			healthBar.SetActive(true);
			timeLeft = 25f;
			animals = 3;
        }
		else if(level2==11)
        {
			DialogText.text = "Shoot 2 chickens to clear the level.";
			timeLeft = 15f;
			animals = 2;
        }
		else if(level2==12)
        {
			DialogText.text = "Shoot 2 chickens to clear the level.";
			timeLeft = 15f;
			animals = 2;
        }
		else if(level2==13)
        {
			DialogText.text = "Shoot 4 chickens to clear the level.";
			timeLeft = 35f;
			animals = 4;
        }
		
		else if(level2==14)
        {
			DialogText.text = "Shoot 2 chickens to clear the level. Don't shoot other animals";
			timeLeft = 8f;
			animals = 2;
        }
		
		else if(level2==15)
        {
			DialogText.text = "Shoot 4 chickens to clear the level. Don't shoot other animals";
			timeLeft = 13f;
			animals = 4;
        }
		
		else if(level2==16)
        {
			DialogText.text = "Shoot 2 chickens to clear the level. Don't shoot other animals";
			timeLeft = 10f;
			animals = 2;
        }
		
		else if(level2==17)
        {
			DialogText.text = "Shoot 4 chickens to clear the level. Don't shoot other animals";
			timeLeft = 30f;
			animals = 4;
        }
		
		else if(level2==18)
        {
			DialogText.text = "Shoot 4 stags to clear the level. Don't shoot other animals";
			timeLeft = 18f;
			animals = 4;
        }
		
		else if(level2==19)
        {
			DialogText.text = "Shoot 5 lions to clear the level. Don't shoot other animals";
			timeLeft = 20f;
			animals = 5;
        }
	}
	
	void Update()
	{
		// Pausing only sets the flag because OnGUI does the freezing; resuming must restore
		// timeScale here, since OnGUI no longer touches it once the flag is clear.
		if (Input.GetKeyDown(KeyCode.Escape)) 
		{
			if (GUIEnabled)
				{
					Time.timeScale = 1;
					GUIEnabled = false;
				}
			else GUIEnabled = true;
		}
		
		// Any of these outside flags ends the level as lost: AS_BulletHiter.gameOv, an attacking
		// value of 1 on any listed predator, or PlayerMovement.failed equal to 1.
		if(AS_BulletHiter.gameOv==true)
		{
			timeEnd = true;
		}
		
		if(lion51Mov.attacking==1 || wolf52Mov.attacking==1 || wolf53Mov.attacking==1 || wolf71Mov.attacking==1 || bear71Mov.attacking==1 || lion71Mov.attacking==1)
		{
			timeEnd = true;
		}
		
		if(PlayerMovement.failed==1)
		{
			timeEnd = true;
		}
		
		// The guard stops the countdown at zero, though the last decrement can leave timeLeft
		// slightly negative.
		if (timeLeft > 0)
		{
			timeLeft -= Time.deltaTime;
		}
		
		
		
		// The cast truncates toward zero, so 0.7 seconds and a slightly negative value both show
		// as 0.
		timerText.text = "" + (int)timeLeft;
		
		// Once under one second the display reads 0 and the level is judged: it passes only if
		// gift equals that level's target, and a level outside 1 to 19 always loses. Example:
		// level 3 with 4 hits at 0.9 seconds sets timeEnd. gift here is still last frame's value,
		// or Start's 0 on the first frame.
		if (timeLeft < 1)
		{
			if(level2==1)
			{
				if(gift==2)
				{
				}
				else timeEnd=true;
			}
			else if(level2==2)
			{
				if(gift==3)
				{
				}
				else timeEnd=true;
			}
			else if(level2==3)
			{
				if(gift==5)
				{
				}
				else timeEnd=true;
			}
			else if(level2==4)
			{
				if(gift==6)
				{
				}
				else timeEnd=true;
			}
			else if(level2==6)
			{
				if(gift==3)
				{
				}
				else timeEnd=true;
			}
			else if(level2==5)
			{
				if(gift==3)
				{
				}
				else timeEnd=true;
			}
			else if(level2==7)
			{
				if(gift==3)
				{
				}
				else timeEnd=true;
			}
			else if(level2==8)
			{
				if(gift==2)
				{
				}
				else timeEnd=true;
			}
			else if(level2==9)
			{
				if(gift==3)
				{
				}
				else timeEnd=true;
			}
			else if(level2==10)
			{
				if(gift==3)
				{
				}
				else timeEnd=true;
			}
			else if(level2==11)
			{
				if(gift==2)
				{
				}
				else timeEnd=true;
			}
			else if(level2==12)
			{
				if(gift==2)
				{
				}
				else timeEnd=true;
			}
			else if(level2==13)
			{
				if(gift==4)
				{
				}
				else timeEnd=true;
			}
			else if(level2==14)
			{
				if(gift==2)
				{
				}
				else timeEnd=true;
			}
			else if(level2==15)
			{
				if(gift==4)
				{
				}
				else timeEnd=true;
			}
			else if(level2==16)
			{
				if(gift==2)
				{
				}
				else timeEnd=true;
			}
			else if(level2==17)
			{
				if(gift==4)
				{
				}
				else timeEnd=true;
			}
			else if(level2==18)
			{
				if(gift==4)
				{
				}
				else timeEnd=true;
			}
			else if(level2==19)
			{
				if(gift==5)
				{
				}
				else timeEnd=true;
			}
			else timeEnd=true;
		}
		// Because this reread follows the timeout check, a hit stored this frame reaches that
		// check only on the next frame.
		gift = PlayerPrefs.GetInt("gift");
        score = PlayerPrefs.GetInt("score");
		
		scoreText.text = "" + score;
		animalCounter.text = "" + gift.ToString();
		
        // Each branch overwrites the plain count with progress such as "1 / 2" and schedules en
        // once the target is met; each target must match the timeout check above for the same
        // level.
        if(level2==1)
        {
       	  animalCounter.text = "" + gift.ToString() + " / 2";
		  if(gift==2)
		  {
		  	// This runs every frame while the goal is met, so en is scheduled many times during
		  	// the 3-second delay; the first call cancels the rest. Because it changes level2,
		  	// later frames here match a different level's branch.
		  	Invoke("en",3f);
		  }
        }
        else if(level2==2)
        {
       	  animalCounter.text = "" + gift.ToString() + " / 3";
		  if(gift==3)
		  {
		  	Invoke("en",3f);
		  }
        }
		else if(level2==3)
        {
       	  animalCounter.text = "" + gift.ToString() + " / 5";
		  if(gift==5)
		  {
		  	Invoke("en",3f);
		  }
        }
		else if(level2==4)
		{
			  animalCounter.text = "" + gift.ToString() + " / 6";
			  if(gift==6)
			  {
				Invoke("en",3f);
			  }
		}
		
		else if(level2==6)
		{
			  animalCounter.text = "" + gift.ToString() + " / 3";
			  if(gift==3)
			  {
				Invoke("en",3f);
			  }
		}
		
		else if(level2==5)
		{
			  animalCounter.text = "" + gift.ToString() + " / 3";
			  if(gift==3)
			  {
				Invoke("en",3f);
			  }
		}
		
		else if(level2==7)
		{
			  animalCounter.text = "" + gift.ToString() + " / 3";
			  if(gift==3)
			  {
				Invoke("en",3f);
			  }
		}
		
		else if(level2==8)
		{
			  animalCounter.text = "" + gift.ToString() + " / 2";
			  if(gift==2)
			  {
				Invoke("en",3f);
			  }
		}
		
		else if(level2==9)
		{
			  animalCounter.text = "" + gift.ToString() + " / 3";
			  if(gift==3)
			  {
				Invoke("en",3f);
			  }
		}
		
		else if(level2==10)
		{
			  animalCounter.text = "" + gift.ToString() + " / 3";
			  if(gift==3)
			  {
				Invoke("en",3f);
			  }
		}
		
		else if(level2==11)
		{
			  animalCounter.text = "" + gift.ToString() + " / 2";
			  if(gift==2)
			  {
				Invoke("en",3f);
			  }
		}
		
		else if(level2==12)
		{
			  animalCounter.text = "" + gift.ToString() + " / 2";
			  if(gift==2)
			  {
				Invoke("en",3f);
			  }
		}
		
		else if(level2==13)
		{
			  animalCounter.text = "" + gift.ToString() + " / 4";
			  if(gift==4)
			  {
				Invoke("en",3f);
			  }
		}
		
		else if(level2==14)
		{
			  animalCounter.text = "" + gift.ToString() + " / 2";
			  if(gift==2)
			  {
				Invoke("en",3f);
			  }
		}
		
		else if(level2==15)
		{
			  animalCounter.text = "" + gift.ToString() + " / 4";
			  if(gift==4)
			  {
				Invoke("en",3f);
			  }
		}
		
		else if(level2==16)
		{
			  animalCounter.text = "" + gift.ToString() + " / 2";
			  if(gift==2)
			  {
				Invoke("en",3f);
			  }
		}
		
		else if(level2==17)
		{
			  animalCounter.text = "" + gift.ToString() + " / 4";
			  if(gift==4)
			  {
				Invoke("en",3f);
			  }
		}
		
		else if(level2==18)
		{
			  animalCounter.text = "" + gift.ToString() + " / 4";
			  if(gift==4)
			  {
				Invoke("en",3f);
			  }
		}
		
		else if(level2==19)
		{
			  animalCounter.text = "" + gift.ToString() + " / 5";
			  if(gift==5)
			  {
				Invoke("en",3f);
			  }
		}
	}
	
	/// <summary>
	/// CancelInvoke drops the other en calls that Update queued during the 3-second wait. Unlock
	/// rule example: with locken 3, finishing level 4 makes level2 5, which exceeds 4, so locken
	/// becomes 4; replaying level 1 gives 2 and leaves locken unchanged.
	/// </summary>
	public void en()
	{
		CancelInvoke("en");
		level2 = level2 + 1;
		PlayerPrefs.SetInt("level2",level2);
		
		locken = PlayerPrefs.GetInt("locken");
		if(level2>(locken+1))
		{
			locken = locken + 1;
			PlayerPrefs.SetInt("locken",locken);
		}
		
		// This flag makes OnGUI freeze time and show the completion panel. Its Next button reloads
		// scene 2, where Start reads the stored level2.
		levelComp = true;
	}
	
	void OnGUI() 
	{
		// The pause rect is a fraction of the screen: on 1920 by 1080 it sits at x 1747, y 43 and
		// measures 115 by 108 pixels.
		if(shootBtns==true)
		{
		// pausing/resuming
      
		  if (GUI.Button(new Rect(0.91f * w,0.04f * h,0.06f * w,0.1f * h), "", btnPause))
		  {
		  	GUIEnabled = true;
		  }
		}
		
		// OnGUI can run several times per frame, so timeScale is forced to 0 and ShowInterstitial
		// is called on every pass while this panel is open.
		if (GUIEnabled)
		{
			Time.timeScale = 0;
			
			AdsManager.Instance.ShowInterstitial();
			
			// The three buttons start at 0.24, 0.425 and 0.61 of the width and are each 0.15 wide,
			// which leaves equal gaps of 0.035 and centres the row.
			GUI.DrawTexture(new Rect(0.2f * Screen.width,0.2f * Screen.height,0.6f * Screen.width,0.6f * Screen.height), paused);
			
			if (GUI.Button(new Rect(0.61f* w,0.48f * h,0.15f * w,0.12f * h), "",btnResume))
			  {
				Time.timeScale = 1;
			    GUIEnabled = false;
			  }
			// Restart leaves timeScale at 0; Start in the reloaded scene sets it back to 1.
			if (GUI.Button(new Rect(0.24f* w,0.48f * h,0.15f * w,0.12f * h), "",btnRestart))
			  {
				Application.LoadLevel(2);
			  }
			if (GUI.Button(new Rect(0.425f* w,0.48f * h,0.15f * w,0.12f * h), "",btnMenu))
			  {
				Time.timeScale = 1;
			    Application.LoadLevel(1);
			  }
		}
		
		// If more than one flag is set, panels drawn later in this method appear on top of earlier
		// ones.
		if(timeEnd)
	    {
			Time.timeScale=0;
			AdsManager.Instance.ShowInterstitial();
			
			// blackDialog covers the whole screen behind the game-over art.
			GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height), blackDialog);
			
			GUI.DrawTexture(new Rect(0.2f * Screen.width,0.2f * Screen.height,0.6f * Screen.width,0.6f * Screen.height), gameOver);
          
			if (GUI.Button(new Rect(0.61f* w,0.48f * h,0.15f * w,0.12f * h), "",btnRestart))
			  {
				Application.LoadLevel(2);
			  }
			if (GUI.Button(new Rect(0.425f* w,0.48f * h,0.15f * w,0.12f * h), "",btnMenu))
			  {
				Application.LoadLevel("MainMenu");
			  }
			if (GUI.Button(new Rect(0.24f* w,0.48f * h,0.15f * w,0.12f * h), "",btnMore))
			  {
				 Application.OpenURL("https://play.google.com/store/search?q=valvirex%26games");
			  }
        }
		
		
		if(levelComp)
	    {
			Time.timeScale=0;
			AdsManager.Instance.ShowInterstitial();
			
			GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height), blackDialog);
			
			GUI.DrawTexture(new Rect(0.2f * Screen.width,0.2f * Screen.height,0.6f * Screen.width,0.6f * Screen.height), levelComplete);
			
			// Next loads the same scene index as Restart; the level changes only because en
			// already stored the incremented level2.
			if (GUI.Button(new Rect(0.61f* w,0.48f * h,0.15f * w,0.12f * h), "",btnNext))
			  {
				Application.LoadLevel(2);
				Time.timeScale=1;
			  }
			if (GUI.Button(new Rect(0.425f* w,0.48f * h,0.15f * w,0.12f * h), "",btnMenu))
			  {
				 Application.LoadLevel("MainMenu");
			  }
			if (GUI.Button(new Rect(0.24f* w,0.48f * h,0.15f * w,0.12f * h), "",btnMore))
			  {
				 Application.OpenURL("https://play.google.com/store/search?q=valvirex%26games");
			  }
        }
    }
	
	/// <summary>
	/// Besides restoring time and cancelling DialogShown, this slides the intro dialog away and
	/// turns on the pause button, bars and radar.
	/// </summary>
	public void tapToPlay()
	{
		Time.timeScale = 1;
		CancelInvoke("DialogShown");
		moveOutDialog(activateMoveOut);
		shootBtns = true;
		bars.SetActive(true);
		radar.SetActive(true);
	}
	
	/// <summary>
	/// Only timeScale changes; Update and OnGUI keep running, so Escape and the dialog still
	/// respond while frozen.
	/// </summary>
	public void DialogShown()
	{
		Time.timeScale = 0;
	}
	
	/// <summary>
	/// Only sets the Animator bool activateSlideout to true; what moves depends on that Animator's
	/// transitions.
	/// </summary>
	public void moveOutDialog(Animator anim)
	{
		anim.SetBool("activateSlideout", true);
	}
}
