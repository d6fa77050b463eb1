/*
 * Drives one stag on level 1. It walks its splineMove path once AS_BulletHiter.startMoving is 1,
 * then plays death when die is 1 and is removed 2.2 seconds later.
 */
using UnityEngine;
using SWS;

public class stag1movement : MonoBehaviour {
	
	public GameObject target1;
	public int level2;
	
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		
        level2 = PlayerPrefs.GetInt("level2");
		if(level2!=1)
		{
			Destroy(gameObject);
		}
				
		if(AS_BulletHiter.startMoving==1)
		{
			// PlayMode.StopAll stops every other clip, so this script needs no layer setup.
			animation.Play("walk", PlayMode.StopAll);
			GetComponent<splineMove>().enabled=true;
		}
		
		if(AS_BulletHiter.die==1)
		{
			GetComponent<splineMove>().Stop();
			animation.Play("death", PlayMode.StopAll);
			Destroy(gameObject,2.2f);
		}
	}
}
