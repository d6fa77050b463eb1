/*
 * Keeps this animal only while the saved level is 2. When startMoving is 3, its spline movement
 * starts with the amble clip; when die is 3, it stops, plays death and is removed after 2.2
 * seconds.
 */
using UnityEngine;

public class Elephent1Mov : MonoBehaviour {
			public GameObject target3;
			public float step;
			public int level2;
		public float speed =1.5f;
		// Use this for initialization
		void Start () {
		
		}
		
		// Update is called once per frame
		void Update () {
		
			level2 = PlayerPrefs.GetInt("level2");
				if(level2 !=2)
				{
			
				Destroy(gameObject);
				
				}
		
			if(AS_BulletHiter.startMoving ==3)
			{
			GetComponent<SWS.splineMove>().enabled = true;
			animation.Play("amble", PlayMode.StopAll);
			}
				if(AS_BulletHiter.die ==3)
				{
			GetComponent<SWS.splineMove>().Stop();
			animation.Play("death", PlayMode.StopAll);
			Destroy(gameObject,2.2f);
		}
		}
		void OnTriggerEnter(Collider other) {
		
			
			
		
		
		}
}
