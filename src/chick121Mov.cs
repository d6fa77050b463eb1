/*
 * Drives one chicken on level 12. It idles until AS_BulletHiter.startMoving is 16, then runs on
 * its splineMove path, and dies when AS_BulletHiter.die is 34.
 */
using UnityEngine;
using SWS;

public class chick121Mov : MonoBehaviour {

	private int level2;
	private int check;
	private int moving;
	
	// Use this for initialization
	void Start () 
	{
		check=1;
		moving=0;
		animation.Play("idleEat");
		animation["run"].layer=1;
      	animation["death"].layer=5;
	}
	
	// Update is called once per frame
	void Update () 
	{
		moving = AS_BulletHiter.startMoving;
		
		level2 = PlayerPrefs.GetInt("level2");
		if(level2!=12)
		{
			Destroy(gameObject);
		}
		
		if(moving==16)
		{
			animation.Play("run");
			GetComponent<splineMove>().enabled=true;
		}
		
		if(AS_BulletHiter.die==34)
		{
			// check moves from 1 to 2, so death and the 1.5-second removal start once.
			if(check==1)
			{
				check=2;
				GetComponent<splineMove>().Stop();
				animation.Play("death");
				Destroy(gameObject,1.5f);
			}
		}
	}
}
