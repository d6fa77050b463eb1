using UnityEngine;

/// <summary>
/// Level 11 chicken with no spline. It plays its death once when startMoving becomes 14.
/// </summary>
public class chick1Mov : MonoBehaviour {
	
	private int level2;
	private int check;
	
	// Use this for initialization
	void Start () {
		check=1;
	}
	
	// Update is called once per frame
	void Update () {
		level2 = PlayerPrefs.GetInt("level2");
		if(level2!=11)
		{
			Destroy(gameObject);
		}
		
		if(AS_BulletHiter.startMoving==14)
		{
			// The check flag makes the death animation and Destroy run only once, even though
			// startMoving stays at 14 across frames.
			if(check==1)
			{
				check=2;
				animation.Play("death",PlayMode.StopAll);
				Destroy(gameObject,1.5f);
			}
		}
	}
}
