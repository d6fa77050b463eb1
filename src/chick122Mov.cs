/*
 * Drives one chicken on level 12. It idles until AS_BulletHiter.startMoving is 17, then runs on
 * its splineMove path, and dies when AS_BulletHiter.die is 35.
 */
using UnityEngine;
using SWS;

public class chick122Mov : MonoBehaviour {

	private int level2;
	private int moving;
	private int check;
	
	// Use this for initialization
	void Start () 
	{
		check=1;
		moving=0;
		animation.Play("idleEat");
		// In legacy Animation a higher layer outranks a lower one, so death on layer 5 overrides
		// run on layer 1.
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
		
		if(moving==17)
		{
			animation.Play("run");
			GetComponent<splineMove>().enabled=true;
		}
		
		if(AS_BulletHiter.die==35)
		{
			if(check==1)
			{
				check=2;
				GetComponent<splineMove>().Stop();
				animation.Play("death");
				Destroy(gameObject,0.6f);
			}
		}
	}
}
