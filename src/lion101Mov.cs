/*
 * Drives one lion on level 10. It idles until AS_BulletHiter.startMoving is 12, then runs along
 * its splineMove path, bites a collider named Player that enters its trigger, and dies when die is
 * 32.
 */
using UnityEngine;
using SWS;

public class lion101Mov : MonoBehaviour {
	
	private int level2;
	
	void Start () {
      animation.Play("idle");
      animation["run"].layer=1;
      // Bite on layer 2 overrides run, and death on layer 5 overrides both.
      animation["bite"].layer=2;
      animation["death"].layer=5;
	}
	
		void Update () {
		
        level2 = PlayerPrefs.GetInt("level2");
		if(level2!=10)
		{
			Destroy(gameObject);
		}
				
		if(AS_BulletHiter.startMoving==12)
		{
			animation.Play("run");
			GetComponent<splineMove>().enabled=true;
		}
		
		if(AS_BulletHiter.die==32)
		{
			GetComponent<splineMove>().Stop();
			animation.Play("death");
			Destroy(gameObject,2.2f);
		}
		
	}
	
	void OnTriggerEnter (Collider other) {
	    if(other.collider.name=="Player")
		{
      		animation.Play("bite");
      		
      		Debug.Log("bite");
		}
    }
}
