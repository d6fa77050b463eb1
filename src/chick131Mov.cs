/*
 * Drives one chicken on level 13. It idles until AS_BulletHiter.startMoving is 18, then runs on
 * its splineMove path, and dies once when AS_BulletHiter.die is 36.
 */
using UnityEngine;
using SWS;

public class chick131Mov : MonoBehaviour {

	private int level2;
	private int check;
	
	// Use this for initialization
	void Start () 
	{
		check=1;
		animation.Play("idleEat");
		animation["run"].layer=1;
      	animation["death"].layer=5;
	}
	
	// Update is called once per frame
	void Update () 
	{
		
		// Destroy takes effect at the end of the frame, so the checks below still run once on a
		// wrong level.
		level2 = PlayerPrefs.GetInt("level2");
		if(level2!=13)
		{
			Destroy(gameObject);
		}
		
		if(AS_BulletHiter.startMoving==18)
		{
			animation.Play("run");
			GetComponent<splineMove>().enabled=true;
		}
		
		if(AS_BulletHiter.die==36)
		{
			if(check==1)
			{
				check=2;
				GetComponent<splineMove>().Stop();
				animation.Play("death");
				Destroy(gameObject,0.5f);
			}
		}	
	}
}
