using UnityEngine;

/// <summary>
/// Level 11 chicken. It plays death once on startMoving 15 and is removed after 1.5 seconds.
/// </summary>
public class chick2Mov : MonoBehaviour {
	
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
		
		if(AS_BulletHiter.startMoving==15)
		{
			// check goes from 1 to 2 on the first matching frame, so the death is never replayed.
			if(check==1)
			{
				check=2;
				animation.Play("death",PlayMode.StopAll);
				Destroy(gameObject,1.5f);
			}
		}
	}
}
