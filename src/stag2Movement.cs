/*
 * Drives the second stag on level 1. It walks its splineMove path once AS_BulletHiter.startMoving
 * is 2, then plays death when die is 2 and is removed 2.2 seconds later.
 */
using UnityEngine;
using SWS;

public class stag2Movement : MonoBehaviour {
	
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
		
		if(AS_BulletHiter.startMoving==2)
		{
			// StopAll replaces any clip already playing, so no layer setup is needed.
			animation.Play("walk", PlayMode.StopAll);
			GetComponent<splineMove>().enabled=true;
		}
		
		if(AS_BulletHiter.die==2)
		{
			GetComponent<splineMove>().Stop();
			animation.Play("death", PlayMode.StopAll);
			Destroy(gameObject,2.2f);
		}
		
	}
	
	void OnTriggerEnter (Collider other) {

		
		}
}
