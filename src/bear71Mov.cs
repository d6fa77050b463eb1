using UnityEngine;
using SWS;

/// <summary>
/// Level 7 bear, the second of three predators. It sets off along its spline 10 seconds after
/// Start, dies on die 16 and ends the game when it reaches an animal.
/// </summary>
public class bear71Mov : MonoBehaviour {
	
	/// <summary>
	/// Static, so Timer can read it; Start resets it for each scene load.
	/// </summary>
	public static int attacking;
	private int level2;
	
	void Start () {
		attacking = 0;
		Invoke("en", 10f);
	}
	
	void Update () {
		
		level2 = PlayerPrefs.GetInt("level2");
		if(level2!=7)
		{
			Destroy(gameObject);
		}
		
		if(AS_BulletHiter.die==16)
		{
			GetComponent<splineMove>().Stop();
			animation.Play("4LegsDeath");
			Destroy(gameObject,2.2f);
		}
	}
	
	public void en()
	{
		animation.Play("walk");
		GetComponent<splineMove>().enabled=true;
	}
	
	void OnTriggerEnter (Collider other) {
		animation.Play("attack");
		attacking = 1;
	}
}
