/*
 * Drives one wolf on level 10. It howls until AS_BulletHiter.startMoving is 11, then runs along
 * its splineMove path, bites a collider named Player that enters its trigger, and dies when die is
 * 31.
 */
using UnityEngine;
using SWS;

public class wolf101Mov : MonoBehaviour {
	private int level2;
	
	void Start () {
		animation.Play("howl");
      animation["run"].layer=1;
      // standBite on layer 2 overrides run, and death on layer 5 overrides both.
      animation["standBite"].layer=2;
      animation["death"].layer=5;
	}
	
		void Update () {
		
        level2 = PlayerPrefs.GetInt("level2");
		if(level2!=10)
		{
			Destroy(gameObject);
		}
				
		if(AS_BulletHiter.startMoving==11)
		{
			animation.Play("run");
			GetComponent<splineMove>().enabled=true;
		}
		
		if(AS_BulletHiter.die==31)
		{
			GetComponent<splineMove>().Stop();
			animation.Play("death");
			Destroy(gameObject,2.2f);
		}
		
	}
	
	void OnTriggerEnter (Collider other) {
		
		 if(other.collider.name=="Player")
		{
      		animation.Play("standBite");
		}
    }
}
