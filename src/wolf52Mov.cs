using UnityEngine;
using SWS;

/// <summary>
/// Level 5 wolf, the second of three predators. It sets off along its spline 10 seconds after
/// Start, dies on die 13 and ends the game when it reaches an animal.
/// </summary>
public class wolf52Mov : MonoBehaviour {
	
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
		if(level2!=5)
		{
			Destroy(gameObject);
		}
		
		if(AS_BulletHiter.die==13)
		{
			GetComponent<splineMove>().Stop();
			animation.Play("death");
			Destroy(gameObject,2.2f);
		}
	}
	
	public void en()
	{
		animation.Play("run");
		GetComponent<splineMove>().enabled=true;
	}
	
	void OnTriggerEnter (Collider other) {
		animation.Play("standBite");
		attacking = 1;
	}
}
