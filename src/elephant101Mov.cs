/*
 * Drives one elephant on level 10. It looks around until AS_BulletHiter.startMoving is 13, then
 * ambles along its splineMove path, attacks when a collider named Player enters its trigger, and
 * dies when die is 33.
 */
using UnityEngine;
using SWS;

public class elephant101Mov : MonoBehaviour {
	
	private int level2;
	
	void Start () {
		
		animation.Play("idleLookAround");
      // Higher layers outrank lower ones, so the attack overrides amble and death overrides both.
      animation["amble"].layer=1;
      animation["TuskComboAttack"].layer=2;
      animation["death"].layer=5;
		
	}
	
		void Update () {
		
        level2 = PlayerPrefs.GetInt("level2");
		if(level2!=10)
		{
			Destroy(gameObject);
		}
				
		if(AS_BulletHiter.startMoving==13)
		{
			animation.Play("amble");
			GetComponent<splineMove>().enabled=true;
		}
		
		if(AS_BulletHiter.die==33)
		{
			GetComponent<splineMove>().Stop();
			animation.Play("death");
			Destroy(gameObject,2.2f);
		}
		
	}
	
	void OnTriggerEnter (Collider other) {
		
		if(other.collider.name=="Player")
		{
      		animation.Play("TuskComboAttack");
		}
    }
}
