/*
 * Keeps this animal only while the saved level is 2. When die reaches 5, it stops its spline,
 * plays death once without looping and is removed after 2.2 seconds.
 */
using UnityEngine;

public class wolf21Movement : MonoBehaviour {
				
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
				if(AS_BulletHiter.die ==5)
				{
			GetComponent<SWS.splineMove>().Stop();
			animation["death"].wrapMode = WrapMode.Once;
			animation.Play("death", PlayMode.StopAll);
			Destroy(gameObject,2.2f);
		}
		}
}
