using UnityEngine;
using SWS;

/// <summary>
/// A predator of levels 5 and 7. It sets off along its spline some seconds after Start, dies on
/// its die event and ends the game when it reaches an animal. Each predator class T has its own
/// static attacking.
/// </summary>
public abstract class PredatorMov<T> : MonoBehaviour where T : PredatorMov<T> {
	
	/// <summary>
	/// Static, so Timer can read it; Start resets it for each scene load.
	/// </summary>
	public static int attacking;
	private int level2;
	private readonly int level;
	private readonly float delay;
	private readonly int dieEvent;
	private readonly string attackClip;
	private readonly string runClip;
	private readonly string deathClip;
	
	protected PredatorMov(int level, float delay, int dieEvent, string attackClip, string runClip = "run", string deathClip = "death") {
		this.level = level;
		this.delay = delay;
		this.dieEvent = dieEvent;
		this.attackClip = attackClip;
		this.runClip = runClip;
		this.deathClip = deathClip;
	}
	
	protected void Start () {
		attacking = 0;
		Invoke("en", delay);
	}
	
	protected void Update () {
		
		level2 = PlayerPrefs.GetInt("level2");
		if(level2!=level)
		{
			Destroy(gameObject);
		}
		
		if(AS_BulletHiter.die==dieEvent)
		{
			GetComponent<splineMove>().Stop();
			animation.Play(deathClip);
			Destroy(gameObject,2.2f);
		}
	}
	
	public void en()
	{
		animation.Play(runClip);
		GetComponent<splineMove>().enabled=true;
	}
	
	protected void OnTriggerEnter (Collider other) {
		animation.Play(attackClip);
		attacking = 1;
	}
}
