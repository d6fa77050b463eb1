/*
 * Builds scene 2 by creating GameObjects, each of which adds itself to Engine.scene as it is made,
 * so the build order is the order of Find and of the alive list. The HUD's Timer gets its texts,
 * styles, textures and bars here. Its GUIStyle and Texture names are what the GUI stub matches
 * clicks against and records as drawn. Every shootable animal goes through Animal, which sets the
 * events its hit raises. Objects with no script of their own are built only when the stored level
 * matches.
 */
using SWS;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Builds scene 2, the one scene of all 19 levels, as the game's scene holds it: the player, the
/// HUD with Timer, the controllers, the tagged arrows, the destr* objects and the animals, each
/// with the events that its hit raises. Objects with no script of their own are built only in
/// their level ("level2").
/// </summary>
public static class Scene2
{
	public static void Build()
	{
		// The level is read once; an unset level reads 0, so none of the level-only blocks below
		// run.
		int level = PlayerPrefs.GetInt("level2");
		GameObject hud = new GameObject("HUD");
		Timer timer = hud.AddComponent<Timer>();
		// All four Text components sit on one object, and Timer reaches each through its own
		// field, because GetComponent<Text> would only ever return the first one, scoreText.
		timer.scoreText = hud.AddComponent<Text>();
		timer.animalCounter = hud.AddComponent<Text>();
		timer.timerText = hud.AddComponent<Text>();
		timer.DialogText = hud.AddComponent<Text>();
		// The style names are what Engine.click is compared with, so "click pause" presses
		// btnPause. The texture names are what Engine.drawn lists.
		timer.text = new GUIStyle { name = "text" };
		timer.giftStyle = new GUIStyle { name = "gift" };
		timer.scoreStyle = new GUIStyle { name = "score" };
		timer.btnPause = new GUIStyle { name = "pause" };
		timer.btnResume = new GUIStyle { name = "resume" };
		timer.btnRestart = new GUIStyle { name = "restart" };
		timer.btnMenu = new GUIStyle { name = "menu" };
		timer.btnNext = new GUIStyle { name = "next" };
		timer.btnMore = new GUIStyle { name = "more" };
		timer.blackDialog = new Texture { name = "blackDialog" };
		timer.paused = new Texture { name = "paused" };
		timer.levelComplete = new Texture { name = "levelComplete" };
		timer.gameOver = new Texture { name = "gameOver" };
		timer.timeBar = new GameObject("timeBar");
		// healthBar, bars and radar start inactive, and Engine.Frame skips inactive objects.
		timer.healthBar = Inactive(new GameObject("healthBar"));
		timer.bars = Inactive(new GameObject("bars"));
		timer.radar = Inactive(new GameObject("radar"));
		timer.dialog = new GameObject("dialog");
		timer.activateMoveOut = timer.dialog.AddComponent<Animator>();

		GameObject player = new GameObject("Player");
		player.AddComponent<Collider>();
		// The player's progress Image lives on healthBar, so the bar and the health that Status
		// and the tests read are one value.
		player.AddComponent<PlayerMovement>().progress = timer.healthBar.AddComponent<Image>();
		// FindGameObjectsWithTag finds these two arrows only while they are active.
		new GameObject("arrow18") { tag = "ArrowLevel18" };
		new GameObject("arrow19") { tag = "ArrowLevel19" };
		new GameObject("destr").AddComponent<destr>();
		new GameObject("destro2").AddComponent<destro2>();
		new GameObject("destro3").AddComponent<destro3>();
		new GameObject("destr4").AddComponent<destr4>();

		// For example, a hit on stag1 raises startMoving 2 and die 1, and a hit on stag2 raises
		// startMoving 1 and die 2.
		Animal("stag1", 2, 1).AddComponent<stag1movement>();
		Animal("stag2", 1, 2).AddComponent<stag2Movement>();

		Animal("elephant1", 4, 3).AddComponent<Elephent1Mov>();
		Animal("bear21", 3, 4).AddComponent<Bear21Mov>();
		Animal("wolf21", 34, 5).AddComponent<wolf21Movement>();
		Animal("rhino21", 0, 6).AddComponent<Rhino21Mov>();

		Controller3 controller3 = new GameObject("Controller3").AddComponent<Controller3>();
		Animal("stag31", 0, 1).AddComponent<stag31Mov>();
		// Controller3 holds these two animals through its fields while they are inactive, so they
		// are left out of frames and of the alive list until activated.
		controller3.elephant31 = Inactive(Animal("elephant31", 0, 3));
		controller3.elephant31.AddComponent<elephant31Mov>();
		controller3.bear31 = Inactive(Animal("bear31", 0, 4));
		controller3.bear31.AddComponent<bear31Mov>();
		Animal("fox31", 0, 7).AddComponent<fox31Mov>();
		Animal("zebra31", 0, 8).AddComponent<zebra31Mov>();
		Animal("pig31", 0, 9).AddComponent<pig31Mov>();
		// hippo31 raises no events, but a hit still counts a gift and 10 score, because OnHit
		// counts whenever move and death are 0.
		Animal("hippo31", 0, 0).AddComponent<hippo31Mov>();

		Controller4 controller4 = new GameObject("Controller4").AddComponent<Controller4>();
		Animal("bear41", 0, 4).AddComponent<bear41Mov>();
		Animal("boar41", 0, 11).AddComponent<boar41Mov>();
		if (level == 4)
		{
			// Level 4's wolf is handed to Controller4 inactive; its three stags are built bare,
			// with only the Animal parts.
			controller4.wolf41 = Inactive(Animal("wolf41", 0, 10));
			Animal("stag41", 0, 0);
			Animal("stag42", 0, 0);
			Animal("stag43", 0, 0);
		}

		Animal("lion51", 0, 12).AddComponent<lion51Mov>();
		Animal("wolf52", 0, 13).AddComponent<wolf52Mov>();
		Animal("wolf53", 0, 14).AddComponent<wolf53Mov>();
		if (level == 6)
		{
			Animal("lion61", 0, 0);
			Animal("wolf62", 0, 0);
			Animal("bear63", 0, 0);
		}
		Animal("wolf71", 0, 15).AddComponent<wolf71Mov>();
		Animal("bear71", 0, 16).AddComponent<bear71Mov>();
		Animal("lion71", 0, 17).AddComponent<lion71Mov>();

		if (level == 8)
		{
			// These bare animals still raise die 25 and 26 when hit, but no script of theirs reads
			// them.
			Animal("lion81", 0, 25);
			Animal("wolf81", 0, 26);
		}
		if (level == 9)
		{
			Animal("wolf91", 0, 27);
			Animal("stag91", 0, 28);
			Animal("rhino91", 0, 30);
			Animal("boar91", 0, 0);
		}
		Animal("wolf101", 12, 31).AddComponent<wolf101Mov>();
		Animal("lion101", 13, 32).AddComponent<lion101Mov>();
		Animal("elephant101", 11, 33).AddComponent<elephant101Mov>();

		Animal("chick1", 14, 0).AddComponent<chick1Mov>();
		Animal("chick2", 15, 0).AddComponent<chick2Mov>();
		Animal("chick121", 17, 34).AddComponent<chick121Mov>();
		Animal("chick122", 16, 35).AddComponent<chick122Mov>();
		Animal("chick131", 19, 36).AddComponent<chick131Mov>();
		Animal("chick132", 20, 37).AddComponent<chick132Mov>();
		Animal("chick133", 21, 38).AddComponent<chick133Mov>();
		Animal("chick134", 18, 39).AddComponent<chick134Mov>();

		Animal("chvck141", 22, 0).AddComponent<chvck141>();
		Animal("chick142", 23, 0).AddComponent<chick142>();
		// With dontShoot set, OnHit sets gameOv and returns before it raises any event or counts
		// anything.
		Animal("goat141", 0, 0, true).AddComponent<goat141Mov>();
		Animal("cow141", 0, 0, true).AddComponent<cow141Mov>();
		Animal("chick151", 24, 0).AddComponent<chick151Mov>();
		Animal("chick152", 25, 0).AddComponent<chick152Mov>();
		Animal("chick153", 26, 0).AddComponent<chick153Mov>();
		Animal("chick154", 27, 0).AddComponent<chick154Mov>();
		Animal("goat151", 0, 0, true).AddComponent<goat151Mov>();
		Animal("cow151", 0, 0, true).AddComponent<cow151Mov>();
		Animal("lion151", 0, 0, true).AddComponent<lion151Mov>();
		Animal("sheep151", 0, 0, true).AddComponent<sheep151Mov>();
		Animal("chick161", 28, 0).AddComponent<chick161Mov>();
		Animal("chich162", 29, 0).AddComponent<chich162Mov>();

		// Each chick gets its own newParent object; the tests see chick171's transform parented to
		// newParent171's after its start event.
		Animal("chick171", 31, 40).AddComponent<chick171mov>().newParent = new GameObject("newParent171");
		Animal("chick172", 32, 41).AddComponent<chick172mov>().newParent = new GameObject("newParent172");
		Animal("chick173", 33, 42).AddComponent<chick173mov>().newParent = new GameObject("newParent173");
		Animal("chick174", 30, 43).AddComponent<chick174mov>().newParent = new GameObject("newParent174");
		Animal("pig171", 0, 0, true).AddComponent<pig171mov>();
		Animal("stag171", 0, 0, true).AddComponent<stag171mov>();

		// The four level-18 stags share the Destroy18 script, and their hits raise no events.
		Animal("stag181", 0, 0).AddComponent<Destroy18>();
		Animal("stag182", 0, 0).AddComponent<Destroy18>();
		Animal("stag183", 0, 0).AddComponent<Destroy18>();
		Animal("stag184", 0, 0).AddComponent<Destroy18>();
		if (level == 19)
		{
			Animal("lion191", 0, 0);
			Animal("lion192", 0, 0);
			Animal("lion193", 0, 0);
			Animal("lion194", 0, 0);
			Animal("lion195", 0, 0);
		}
	}

	/// <summary>
	/// An animal: its Animation, a Collider, a disabled splineMove with a short path, and the
	/// bullet script with the startMoving and die values that its hit raises (0 for none).
	/// </summary>
	static GameObject Animal(string name, int move, int death, bool dontShoot = false)
	{
		// From a transform at the origin, the path runs 10 units to (0,0,10) and 10 more to
		// (10,0,10): 20 units, which takes 4 s at splineMove's default speed of 5.
		GameObject animal = new GameObject(name);
		animal.AddComponent<Animation>();
		animal.AddComponent<Collider>();
		splineMove spline = animal.AddComponent<splineMove>();
		// While disabled, Engine.Frame skips its Update and moving reads false, until an animal
		// script enables it.
		spline.enabled = false;
		spline.path = new[] { new Vector3(0, 0, 10), new Vector3(10, 0, 10) };
		AS_BulletHiter hiter = animal.AddComponent<AS_BulletHiter>();
		hiter.move = move;
		hiter.death = death;
		hiter.dontShoot = dontShoot;
		return animal;
	}

	/// <summary>
	/// Returns the same object, so the call can sit inside a field assignment.
	/// </summary>
	static GameObject Inactive(GameObject gameObject)
	{
		gameObject.SetActive(false);
		return gameObject;
	}
}
