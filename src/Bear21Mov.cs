/*
 * Keeps this animal only while the saved level is 2, and drives it from two static counters:
 * startMoving 4 sets it walking along its spline, and die 4 stops it and plays its death clip.
 */
using UnityEngine;

public class Bear21Mov : MonoBehaviour {
		public GameObject target4;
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
				if(AS_BulletHiter.startMoving ==4)
				{
				animation.Play("walk", PlayMode.StopAll);
				GetComponent<SWS.splineMove>().enabled = true;
				}
				if(AS_BulletHiter.die ==4)
				{
			GetComponent<SWS.splineMove>().Stop();
			animation.Play("4LegsDeath", PlayMode.StopAll);
			// The 1.5 second delay leaves time for the death clip to play before the object is
			// removed.
			Destroy(gameObject,1.5f);
		}
		}
		void OnTriggerEnter(Collider other) {
		
			
			
		
		
		}
}
