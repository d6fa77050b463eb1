using UnityEngine;

/// <summary>
/// The bullet script: sits on each animal that can be shot. A hit raises the animal's startMoving
/// and die events, which the animal scripts read, and counts the kill ("gift") and score that
/// Timer reads; hitting an animal not to shoot ends the game.
/// </summary>
public class AS_BulletHiter : MonoBehaviour {
	
	public static int startMoving;
	public static int die;
	public static bool gameOv;
	// Set in the scene: the startMoving and die values this animal's hit raises, 0 for none.
	public int move;
	public int death;
	public bool dontShoot;
	private bool hit;
	
	void Start () {
		// Statics outlive a scene load, so each load starts clear.
		startMoving = 0;
		die = 0;
		gameOv = false;
	}
	
	/// <summary>
	/// Called by the bullet that hits this animal; an animal counts once.
	/// </summary>
	public void OnHit () {
		if(hit)
		{
			return;
		}
		hit = true;
		if(dontShoot)
		{
			gameOv = true;
			return;
		}
		if(move!=0)
		{
			startMoving = move;
		}
		if(death!=0)
		{
			die = death;
		}
		PlayerPrefs.SetInt("gift", PlayerPrefs.GetInt("gift") + 1);
		PlayerPrefs.SetInt("score", PlayerPrefs.GetInt("score") + 10);
	}
}
