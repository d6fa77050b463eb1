/*
 * Keeps this animal only while the saved level is 2. When startMoving is 34, its spline speed
 * rises to 20; when die is 6, it stops and plays death.
 */
using UnityEngine;

public class Rhino21Mov : MonoBehaviour {
				
				public int level2;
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
				if(AS_BulletHiter.startMoving ==34)
				{
				GetComponent<SWS.splineMove>().speed = 20;

				}
			if(AS_BulletHiter.die ==6)
				{
			GetComponent<SWS.splineMove>().Stop();
			// Once keeps the clip from looping during the 2.2 seconds before removal.
			animation["death"].wrapMode = WrapMode.Once;
			animation.Play("death", PlayMode.StopAll);
			Destroy(gameObject,2.2f);
		}
				}
}
