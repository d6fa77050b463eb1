using UnityEngine;

/// <summary>
/// Level 14 chicken. It plays death once when startMoving becomes 23, the same value that starts
/// cow141Mov running.
/// </summary>
public class chick142 : MonoBehaviour {
	
	private int level2;
	private int check;
	
	// Use this for initialization
	void Start () {
		check=1;
	}
	
	// Update is called once per frame
	void Update () {
		level2 = PlayerPrefs.GetInt("level2");
		if(level2!=14)
		{
			Destroy(gameObject);
		}
		
		if(AS_BulletHiter.startMoving==23)
		{
			// The guard keeps the death clip and Destroy from repeating while startMoving stays
			// 23.
			if(check==1)
			{
				check=2;
				animation.Play("death",PlayMode.StopAll);
				Destroy(gameObject,1.5f);
			}
		}
	}
}
