/*
 * Tests the game by building scene 2 with Scene2 and running Engine frames of 1/60 s. The game's
 * public methods, OnHit and the messages are called directly where a player would act. Play clears
 * the prefs and stores the level, Load rebuilds the scene and runs its first frame, and
 * PlayPastIntro then waits out the frozen intro and taps. The assertions read state through Find,
 * Alive, Screen (the textures drawn in the last frame) and Health.
 */
using System;
using System.Linq;
using SWS;
using UnityEngine;
using Xunit;

// The scripts share static state (PlayerPrefs, Time, their own statics): one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Scene 2 as the example builds it, driven frame by frame at 60 frames a second as a player
/// meets it.
/// </summary>
public class GameTests
{
	/// <summary>Stores the level as the main menu does, loads scene 2 and runs its first frame.</summary>
	static Timer Play(int level)
	{
		// Clearing the prefs keeps the gift, score and locken of an earlier test out of this one.
		PlayerPrefs.DeleteAll();
		PlayerPrefs.SetInt("level2", level);
		return Load();
	}

	static Timer Load()
	{
		Engine.Clear();
		Scene2.Build();
		// The first frame runs every Start, which also resets AS_BulletHiter's statics.
		Engine.Frame(1f / 60);
		return Find("HUD").GetComponent<Timer>();
	}

	/// <summary>Plays the level past its intro dialog, which freezes time 1.5 s in.</summary>
	static Timer PlayPastIntro(int level)
	{
		Timer timer = Play(level);
		// The 1.5 s are 90 frames; the frame after the tap lets the game act on it.
		Wait(1.5f);
		timer.tapToPlay();
		Engine.Frame(1f / 60);
		return timer;
	}

	static void Wait(float seconds)
	{
		// Rounded with no minimum: 2.9 s gives 174 frames, 0.2 s gives 12, and 0.001 s gives none.
		for (int frames = (int)Math.Round(seconds * 60); frames > 0; frames--)
			Engine.Frame(1f / 60);
	}

	static GameObject Find(string name) => Engine.scene.FirstOrDefault(g => g.name == name);
	static string Playing(string name) => Find(name).GetComponent<Animation>().playing;
	static bool Moving(string name) => Find(name).GetComponent<splineMove>().moving;
	static float Health => Find("Player").GetComponent<PlayerMovement>().progress.fillAmount;
	static string Screen => string.Join("+", Engine.drawn);
	/// <summary>
	/// The names come in Build's creation order, which the expected arrays follow.
	/// </summary>
	static string[] Alive => Engine.scene.Where(g => g.active && g.GetComponent<AS_BulletHiter>() != null).Select(g => g.name).ToArray();

	static void Shoot(string name)
	{
		Find(name).GetComponent<AS_BulletHiter>().OnHit();
		Engine.Frame(1f / 60);
	}

	/// <summary>The animal's collider and the player's meet.</summary>
	static void Touch(string name)
	{
		GameObject animal = Find(name), player = Find("Player");
		animal.SendMessage("OnTriggerEnter", player.GetComponent<Collider>());
		player.SendMessage("OnTriggerEnter", animal.GetComponent<Collider>());
		Engine.Frame(1f / 60);
	}

	static void Click(string style)
	{
		// Engine.Frame clears click at its end, so only this one frame sees the press.
		Engine.click = style;
		Engine.Frame(1f / 60);
	}

	[Fact]
	public void LevelStartSetsTheGoalPlacesThePlayerAndClearsOtherLevels()
	{
		Timer timer = Play(4);
		Assert.Equal("Shoot 6 animals to clear the level.", timer.DialogText.text);
		Assert.Equal("0 / 6", timer.animalCounter.text);
		Assert.Equal("74", timer.timerText.text);
		Transform player = Find("Player").transform;
		Assert.Equal(-20, player.eulerAngles.y);
		Assert.Equal(175.27f, player.position.x);
		// After the first frame of level 4, only that level's animals and hippo31 are left.
		Assert.Equal(new[] { "hippo31", "bear41", "boar41", "stag41", "stag42", "stag43" }, Alive);
		Assert.DoesNotContain(Engine.scene, g => g.tag != null || g.name.StartsWith("destr"));
		Assert.False(timer.healthBar.active);

		timer = Play(8);
		Assert.True(timer.healthBar.active);
		Assert.True(Find("Player").GetComponent<PlayerMovement>().progress.enabled);
	}

	[Fact]
	public void IntroDialogFreezesTimeUntilPlayIsTapped()
	{
		Timer timer = Play(1);
		Wait(1.5f);
		Assert.Equal(0, Time.timeScale);
		// While the intro holds time at 0, pressing pause draws nothing.
		Click("pause");
		Assert.Equal("", Screen);

		timer.tapToPlay();
		Engine.Frame(1f / 60);
		Assert.Equal(1, Time.timeScale);
		Assert.True(timer.activateMoveOut.GetBool("activateSlideout"));
		Assert.True(timer.bars.active && timer.radar.active);
		Click("pause");
		Assert.Equal("paused", Screen);

		// A tap before the dialog's 1.5 s leaves time running after them.
		timer = Play(1);
		Wait(1);
		timer.tapToPlay();
		Wait(1);
		Assert.Equal(1, Time.timeScale);
	}

	[Fact]
	public void AHitRaisesItsEventsAndCountsOnce()
	{
		Timer timer = PlayPastIntro(1);
		Shoot("stag1");
		// The second hit is ignored by OnHit's hit flag, so the counter reads 1 of 2 and the score
		// 10.
		Shoot("stag1");
		Assert.Equal(2, AS_BulletHiter.startMoving);
		Assert.Equal(1, AS_BulletHiter.die);
		Assert.Equal("1 / 2", timer.animalCounter.text);
		Assert.Equal("10", timer.scoreText.text);
	}

	[Fact]
	public void AnimalsStartOnTheirEventOrTimerAndDie()
	{
		PlayPastIntro(17);
		Shoot("chick174");
		Assert.Equal("run", Playing("chick171"));
		Assert.Same(Find("newParent171").transform, Find("chick171").transform.parent);
		Assert.Equal("death", Playing("chick174"));
		Wait(1);
		Assert.True(Moving("chick171"));
		Assert.Null(Find("chick174"));
		Assert.False(Moving("pig171") || Moving("stag171"));
		Wait(3.5f);
		Assert.True(Moving("pig171") && Moving("stag171"));
	}

	[Fact]
	public void TheGoalMetCompletesTheLevelThreeSecondsLater()
	{
		PlayPastIntro(1);
		Shoot("stag1");
		Shoot("stag2");
		// Nothing shows after 174 frames, and the completed screen shows after 186; level2 is then
		// 2 and locken 1.
		Wait(2.9f);
		Assert.Equal("", Screen);
		Wait(0.2f);
		Assert.Equal("blackDialog+levelComplete", Screen);
		Assert.Equal(0, Time.timeScale);
		Assert.Equal(2, PlayerPrefs.GetInt("level2"));
		Assert.Equal(1, PlayerPrefs.GetInt("locken"));

		Click("more");
		Assert.StartsWith("https://play.google.com/store/", Engine.url);
		Click("next");
		Assert.Equal(2, Engine.load);
		Assert.Equal("Shoot 3 animals to clear the level.", Load().DialogText.text);

		// The goal stays met for two frames, then one long frame passes the delay: one level up.
		PlayPastIntro(1);
		Shoot("stag1");
		Shoot("stag2");
		Engine.Frame(1f / 60);
		Engine.Frame(3);
		Assert.Equal(2, PlayerPrefs.GetInt("level2"));
	}

	[Fact]
	public void ShootingAnAnimalNotToShootEndsTheGame()
	{
		Timer timer = PlayPastIntro(14);
		// AdsManager.Instance is static and counts across tests, so only the rise from this
		// baseline is checked.
		int ads = AdsManager.Instance.requests;
		Shoot("goat141");
		Assert.Equal("blackDialog+gameOver", Screen);
		Assert.Equal(0, Time.timeScale);
		Assert.Equal("0 / 2", timer.animalCounter.text);
		Assert.True(AdsManager.Instance.requests > ads);
		Click("menu");
		Assert.Equal("MainMenu", Engine.load);
	}

	[Fact]
	public void APredatorsTouchDrainsHealthUntilTheGameIsLost()
	{
		PlayPastIntro(10);
		Touch("wolf101");
		Assert.Equal("standBite", Playing("wolf101"));
		Wait(1);
		// The drain is 4/60 of the bar each second. After 1 s the bar holds about 0.933; 15.5 s
		// more would drain 1.1 in all, which the Image clamps to 0.
		Assert.Equal(1 - 4f / 60, Health, 3);
		Wait(15.5f);
		Assert.Equal(0, Health);
		Assert.Equal("blackDialog+gameOver", Screen);

		// At 10 frames a second the drain is the same.
		PlayPastIntro(10);
		Touch("wolf101");
		// Ten frames of 0.1 s are the same 1 s, so the drain follows deltaTime, not the frame
		// count.
		for (int frame = 0; frame < 10; frame++)
			Engine.Frame(0.1f);
		Assert.Equal(1 - 4f / 60, Health, 3);
	}

	[Fact]
	public void PauseStopsTimeUnderThePauseScreen()
	{
		Timer timer = PlayPastIntro(1);
		int ads = AdsManager.Instance.requests;
		Engine.key = KeyCode.Escape;
		Engine.Frame(1f / 60);
		Assert.Equal("paused", Screen);
		Assert.True(AdsManager.Instance.requests > ads);
		string left = timer.timerText.text;
		Wait(2);
		// The timer text stays the same for the 2 s spent on the pause screen.
		Assert.Equal(left, timer.timerText.text);

		Click("resume");
		Engine.Frame(1f / 60);
		Assert.Equal("", Screen);
		Assert.Equal(1, Time.timeScale);
		Click("pause");
		Click("restart");
		Assert.Equal(2, Engine.load);
	}

	[Fact]
	public void OneKillTooManyLosesWhenTimeIsUp()
	{
		PlayPastIntro(2);
		// Four kills at level 2, whose goal is 3 animals: the level never completes, and by 43 s
		// the game is lost.
		foreach (string name in new[] { "elephant1", "bear21", "wolf21", "rhino21" })
			Find(name).GetComponent<AS_BulletHiter>().OnHit();
		Wait(42);
		Assert.Equal("", Screen);
		Wait(1);
		Assert.Equal("blackDialog+gameOver", Screen);
		Assert.Equal(2, PlayerPrefs.GetInt("level2"));
	}

	[Fact]
	public void LockenRisesOnlyWhenTheNewLevelIsPastIt()
	{
		Timer timer = Play(2);
		PlayerPrefs.SetInt("locken", 5);
		// Two calls take level2 from 2 to 4. A locken of 5 stays 5, and a locken of 1 becomes 2.
		timer.en();
		Assert.Equal(5, PlayerPrefs.GetInt("locken"));
		PlayerPrefs.SetInt("locken", 1);
		timer.en();
		Assert.Equal(4, PlayerPrefs.GetInt("level2"));
		Assert.Equal(2, PlayerPrefs.GetInt("locken"));
	}

	[Fact]
	public void ADieEventStopsOnlyItsOwnPredatorsDrain()
	{
		PlayPastIntro(9);
		Touch("wolf91");
		Touch("stag91");
		Shoot("wolf91");
		Wait(3);
		// 1 - 3 × 4/60 = 0.8 is stag91's drain alone over the 3 s, after wolf91 was shot.
		Assert.Equal(1 - 3 * 4f / 60, Health, 3);
	}

	[Fact]
	public void LevelFivePredatorsSetOffAttackAndDie()
	{
		PlayPastIntro(5);
		// About 1.5 s ran before the intro froze time, so 4 s more put the clock past lion51's 5 s
		// delay but short of wolf52's 10 s; 5 s more pass that too.
		Wait(4);
		Assert.True(Moving("lion51"));
		Assert.False(Moving("wolf52"));
		Wait(5);
		Assert.True(Moving("wolf52"));
		Shoot("wolf52");
		Assert.False(Moving("wolf52"));
		Assert.Equal("death", Playing("wolf52"));
		// Destroy with 2.2 s removes wolf52 once that much scaled time has passed.
		Wait(2.2f);
		Assert.Null(Find("wolf52"));

		Touch("lion51");
		Assert.Equal("bite", Playing("lion51"));
		Assert.Equal("blackDialog+gameOver", Screen);
	}

	[Fact]
	public void AnUnsetLevelLeavesNoAnimalOfALevelAndEndsTheGame()
	{
		PlayerPrefs.DeleteAll();
		Load();
		// The unset level reads 0, so only hippo31 is left, and the first frame already shows the
		// game over.
		Assert.Equal(new[] { "hippo31" }, Alive);
		Assert.Equal("blackDialog+gameOver", Screen);

		// Next after level 19 stores level 20, which has no goal either.
		Play(20);
		Assert.Equal("blackDialog+gameOver", Screen);
	}
}
